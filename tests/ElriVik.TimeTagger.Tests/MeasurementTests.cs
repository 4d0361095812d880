/*
 * Checks the values that built-in measurements compute from the simulated test signal. Each
 * enabled channel gives 1000 tags in 10 ms, and any two channels have a fixed delay. Each test
 * builds its measurements on one tagger and runs them one after another with Run. Results are
 * compared with numbers derived from that rate, bin widths in picoseconds and event dividers. A
 * nested FLIM subclass counts frames through its callback, and the last tests cover bin edges,
 * idle channels and bad arguments.
 */
using System;
using System.Linq;
using ElriVik.TimeTagger;
using Xunit;
using static ElriVik.TimeTagger.Tests.Timing;

namespace ElriVik.TimeTagger.Tests {

// Jobs 6 and 7: measurements computed from the test signal, which ticks every 10 us on each
// enabled channel, channel n at n ns into the period.
public class MeasurementTests {
  [Fact]
  public void CountingMeasurements() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);
      tagger.setEventDivider(2, 10);  // a marker on channel 2 every 100 us
      var rate = new Countrate(tagger, new[] { 1, 2 });
      // Bins of 1 ms, with room for the latest 5.
      var counter = new Counter(tagger, new[] { 1, 2 }, Ms, 5);
      var between = new CountBetweenMarkers(tagger, 1, 2, Unused, 4);
      Run(rate, 10 * Ms);
      // 10 ms gives 1000 tags on channel 1 and, divided by 10, 100 on channel 2. As rates these
      // are 1e5 and 1e4 per second.
      Assert.Equal(new long[] { 1000, 100 }, rate.getCountsTotal());
      Assert.Equal(new[] { 1e5, 1e4 }, rate.getData());

      Run(counter, 10 * Ms);
      CounterData data = counter.getDataObject(true);
      Assert.Equal(new long[] { 5, 6, 7, 8, 9 }.Select(i => i * Ms), data.getIndex());  // rolling: the last 5 of 10 bins
      // 10 ms fills 10 bins and only 5 are kept, so 5 were dropped.
      Assert.Equal(5u, data.dropped_bins);
      // The totals cover the whole run, not only the kept bins.
      Assert.Equal(new ulong[] { 1000, 100 }, counter.getDataTotalCounts());
      Assert.Equal(0u, counter.getDataObject(true).size);  // remove handed them out

      Run(between, 10 * Ms);
      Assert.True(between.ready());
      // Markers 100 us apart with a click every 10 us put 10 clicks in each of the 4 bins. Once
      // all bins are filled, ready reports true.
      Assert.Equal(new[] { 10, 10, 10, 10 }, between.getData());
      Assert.Equal(new[] { 100 * Us, 100 * Us, 100 * Us, 100 * Us }, between.getBinWidths());
    }
  }

  [Fact]
  public void TimingHistograms() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);
      var correlation = new Correlation(tagger, 1, 2, 100, 100);  // -5 ns .. 5 ns
      var histogram = new Histogram(tagger, 2, 1, 100, 100);
      var differences = new TimeDifferences(tagger, 2, 1, 1, Unused, 100, 100, 4);
      Run(correlation, 10 * Ms);
      int[] c = correlation.getData();
      // Bin (1000 + 5000) / 100 = 60. Its index is -5000 + 60 * 100 = 1000 ps.
      Assert.Equal(1000, c[60]);  // channel 2 comes 1 ns after channel 1
      Assert.Equal(1000, c.Sum());
      Assert.Equal(1000L, correlation.getIndex()[60]);
      Assert.Equal(1e5, correlation.getDataNormalized()[60], 1);  // 1000 counts over 1000 * 1000 * 100 ps / 10 ms

      Run(histogram, 10 * Ms);
      // Channel 2 clicks 1 ns after start channel 1: 1000 / 100 = bin 10.
      Assert.Equal(1000, histogram.getData()[10]);
      Assert.Equal(1000L, histogram.getIndex()[10]);

      // The run stops after 10 starts, which is why ready reports true.
      differences.setMaxCounts(10);
      Run(differences, 10 * Ms);
      Assert.True(differences.ready());
      Assert.Equal(10UL, differences.getCounts());
      Assert.Equal(10 % 4, differences.getHistogramIndex());  // each start steps to the next histogram
    }
  }

  [Fact]
  public void LogCustomAndMultiDimensionalHistograms() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      var log = new HistogramLogBins(tagger, 2, 1, -10, -8, 2);  // edges 100 ps, 1 ns, 10 ns
      // The bins are [0, 1 ns), [1 ns, 2 ns) and [2 ns, 2.001 ns). Channel 3 comes 2 ns after
      // channel 1 and falls on the lower edge of the last bin.
      var custom = new HistogramCustomBins(tagger, 3, 1, new long[] { 0, 1000, 2000, 2001 });
      var twoD = new Histogram2D(tagger, 1, 2, 3, 1000, 1000, 4, 4);
      var nD = new HistogramND(tagger, 1, new[] { 2, 3 }, new long[] { 1000, 1000 }, new[] { 4, 4 });
      var heralded = new HeraldedG2(tagger, 2, 3, 1, 5000, 100, 100);
      var heralds = new Countrate(tagger, new[] { heralded.getCoincidenceChannel() });
      foreach (IteratorBase m in new IteratorBase[] { log, custom, twoD, nD, heralded, heralds }) Run(m, 10 * Ms);
      Assert.Equal(new long[] { 100, 1000, 10000 }, log.getBinEdges());
      Assert.Equal(new ulong[] { 0, 1000 }, log.getData());  // a 1 ns click falls on the edge: the upper bin
      Assert.Equal(new ulong[] { 0, 0, 1000 }, custom.getData());
      Histogram2DData plane = twoD.getDataObject();
      // Channel 2 at 1 ns lies in 1 ns bin 1 of the first axis, and channel 3 at 2 ns in bin 2 of
      // the second.
      Assert.Equal(new ulong[] { 0, 1000, 0, 0 }, plane.getHistogram1D(0));
      Assert.Equal(new ulong[] { 0, 0, 1000, 0 }, plane.getHistogram1D(1));
      // Row-major: first-axis bin 1 times 4, plus second-axis bin 2.
      Assert.Equal(1000, nD.getData()[1 * 4 + 2]);
      (int[] values, long[] dims) = nD.getDataObject().getData();
      Assert.Equal(new long[] { 4, 4 }, dims);
      Assert.Equal(1000, values.Sum());
      HeraldedG2Data g2 = heralded.getDataObject();
      // As in the correlation above, +1 ns on a -5 ns .. 5 ns axis of 100 ps bins is bin 60.
      Assert.Equal(1000L, g2.getIndex()[60]);  // signal 2 comes 1 ns after signal 1
      Assert.Equal(1.0, g2.getG2()[60], 2);
      Assert.InRange(heralds.getCountsTotal()[0], 999, 1001);  // every idler tag has its signals
    }
  }

  [Fact]
  public void ScopeAndPhotonNumberArrivalTime() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);  // and their falling edges: -n falls 5 us after n
      var photons = new PhotonNumberArrivalTime(tagger, 1, 2, -2, 1e-6, new[] { 1.0, 4.0, 6.0 }, 10 * Us);  // 5 us pulses: height 5
      var scope = new Scope(tagger, new[] { 1 }, 2, 20 * Us);
      int[] channels = photons.getPhotonChannels();
      var rate = new Countrate(tagger, new[] { channels[0], channels[1], photons.getAboveRangeChannel(), photons.getBelowRangeChannel() });
      Run(rate, 10 * Ms);
      long[] n = rate.getCountsTotal();  // a pulse is known at its rear edge: one may cross the run's edges
      // 5 us is 5,000,000 ps. Times 1e-6 that gives 5, which lies between thresholds 4 and 6, so
      // every pulse lands on the second photon channel.
      Assert.Equal(0, n[0] + n[2] + n[3]);
      Assert.InRange(n[1], 999, 1001);
      Run(scope, 10 * Ms);
      Assert.True(scope.ready());
      Event[] trace = scope.getData()[0];
      // Channel 1 rises 1 ns before trigger 2 and falls 5 us later. Its edges relative to the
      // trigger are 5 us - 1 ns = 4,999,000 ps, then every 5 us with alternating states.
      Assert.Equal(new[] { 4_999_000L, 9_999_000, 14_999_000, 19_999_000 }, trace.Select(e => e.time));
      Assert.Equal(new[] { State.LOW, State.HIGH, State.LOW, State.HIGH }, trace.Select(e => e.state));
    }
  }

  [Fact]
  public void ClockAnalysis() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);
      tagger.setSoftwareClock(1);  // finds the 100 kHz of the test signal and waits until it locks
      SoftwareClockState clock = tagger.getSoftwareClockState();
      Assert.True(clock.is_locked);
      Assert.Equal(10 * Us, clock.clock_period);
      tagger.setReferenceClock(2, 1e5, 0.5, 1, 1000, true);  // synchronized by channel 1, 1 ns before 2
      // A 1000 ps offset matches the 1 ns gap between the channels, so no phase error is left.
      Assert.Equal(0, tagger.getReferenceClockState().phase_error_estimation);
      tagger.setReferenceClock(1, 1e5, 0.5, 2, 0, true);  // synchronized by channel 2, 1 ns after 1
      // With no offset and the roles swapped, the same gap shows up as -1000 ps.
      Assert.Equal(-1000, tagger.getReferenceClockState().phase_error_estimation);
      var ideal = new Histogram(tagger, clock.ideal_clock_channel, 1, 1000, 2);
      var stability = new FrequencyStability(tagger, 1, new ulong[] { 1, 10 }, 2, 100);  // a sample every 2 periods
      var noise = new PhaseNoise(tagger, 1);
      var pps = new PulsePerSecondMonitor(tagger, 1, new[] { 2 }, "", 10 * Us);  // channel 2 comes 1 ns after 1
      foreach (IteratorBase m in new IteratorBase[] { ideal, stability, noise, pps }) Run(m, 10 * Ms);
      Assert.Equal(1000, ideal.getData()[0]);  // the ideal ticks fall on the steady test signal
      FrequencyStabilityData data = stability.getDataObject();
      // tau = step times 2 periods times 10 us: 1 * 2 * 10 us = 2e-5 s and 10 * 2 * 10 us = 2e-4
      // s.
      Assert.Equal(new[] { 2e-5, 2e-4 }, data.getTau().Select(t => Math.Round(t, 12)));
      Assert.Equal(100, data.getTracePhase().Length);
      // A steady signal gives zero deviation at every tau.
      Assert.All(data.getADEV(), d => Assert.Equal(0, d, 12));
      Assert.All(data.getTraceFrequencyAbsolute(), f => Assert.Equal(1e5, f, 3));
      PhaseNoiseData phase = noise.getDataObject();
      Assert.Equal(1e5, phase.getFrequency(), 3);
      Assert.Equal(0, phase.getIntegratedJitter(), 15);
      PulsePerSecondData pulses = pps.getDataObject(true);
      // 10 ms of ticks 10 us apart is 1000 pulses. The range allows a few missing ones.
      Assert.InRange(pulses.size, 990u, 1000u);
      Assert.All(pulses.getStatus(), Assert.True);
      Assert.All(pulses.getReferenceOffsets(), o => Assert.Equal(0, o, 15));
      Assert.Equal(0u, pps.getDataObject().size);  // remove handed them out
      // Channel 42 is not an input, so the clock cannot be set on it.
      Assert.Throws<ArgumentException>(() => tagger.setSoftwareClock(42));
    }
  }

  // Counts the frames that FLIM hands to its frameReady callback.
  class FrameCounter : Flim_internal {
    public int Frames;
    public uint[] Last;
    public FrameCounter(TimeTagger tagger) : base(tagger, 1, 2, 3, 10, 10, 500) {}  // 10 pixels, 10 bins of 500 ps
    /// <summary>
    /// Each call hands over one frame of 10 pixels times 10 bins, 100 values. Last keeps only the
    /// latest frame.
    /// </summary>
    protected override void frameReady(uint number, uint[] data, long[] pixel_begins, long[] pixel_ends, long begin, long end) {
      Frames++;
      Last = data;
    }
  }

  [Fact]
  public void FlimFramesFromPixelMarkers() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      tagger.setEventDivider(3, 10);  // a pixel every 100 us: 10 photons, each 1 ns after its laser pulse
      var flim = new FrameCounter(tagger);
      Run(flim, 10 * Ms);
      // 10 ms at one pixel per 100 us is 100 pixels, or 10 frames of 10. The lower bound allows
      // frames cut at the run's edges.
      Assert.InRange(flim.Frames, 8, 10);
      Assert.Equal((uint)flim.Frames, flim.getFramesAcquired());
      // Photons 1 ns after the laser fall in 500 ps bin 2 of each pixel, 10 per pixel.
      Assert.All(Enumerable.Range(0, 100), i => Assert.Equal(i % 10 == 2 ? 10u : 0u, flim.Last[i]));
      Assert.Equal(Enumerable.Repeat(10f, 10), flim.getReadyFrameIntensity());
      FlimFrameInfo summed = flim.getSummedFramesEx();
      // Every finished frame adds 10 counts to each pixel.
      Assert.Equal(Enumerable.Repeat(10ul * (ulong)flim.Frames, 10), summed.getSummedCounts());
      // Frame 1000 was never acquired.
      Assert.Throws<ArgumentOutOfRangeException>(() => flim.getReadyFrameEx(1000));
    }
  }

  [Fact]
  public void BinEdgesAndEmptyInput() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);
      var oneBin = new Histogram(tagger, 2, 1, 1000, 1);  // [0, 1 ns): a click exactly 1 ns later is out
      var twoBins = new Histogram(tagger, 2, 1, 1000, 2);
      var window = new Correlation(tagger, 1, 2, 1000, 2);  // [-1 ns, 1 ns): +1 ns is out
      var idle = new Correlation(tagger, 3, 4, 1000, 2);
      var idleRate = new Countrate(tagger, new[] { 3 });
      foreach (IteratorBase m in new IteratorBase[] { oneBin, twoBins, window, idle, idleRate }) Run(m, 2 * Ms);
      Assert.Equal(new[] { 0 }, oneBin.getData());
      // 2 ms gives 200 tags, and the 1 ns delay falls in the upper bin [1 ns, 2 ns).
      Assert.Equal(new[] { 0, 200 }, twoBins.getData());
      Assert.Equal(new[] { 0, 0 }, window.getData());
      // Channels without tags normalize to zero.
      Assert.Equal(new[] { 0.0, 0.0 }, idle.getDataNormalized());
      Assert.Equal(new[] { 0.0 }, idleRate.getData());
    }
  }

  [Fact]
  public void BadArgumentsRaise() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      // A bin width of zero is rejected.
      Assert.Throws<ArgumentException>(() => new Histogram(tagger, 1, 2, 0, 10));
      // A counter with zero bins is rejected.
      Assert.Throws<ArgumentException>(() => new Counter(tagger, new[] { 1 }, Ms, 0));
      Assert.Throws<ArgumentException>(() => new Correlation(tagger, 1, 42));
      // A negative duration is rejected.
      Assert.Throws<ArgumentException>(() => new Histogram(tagger, 1).startFor(-1));
      // Log bins whose start exponent -8 lies above the end -9 are rejected.
      Assert.Throws<ArgumentException>(() => new HistogramLogBins(tagger, 1, 2, -8, -9, 10));
      // Custom edges that do not increase are rejected.
      Assert.Throws<ArgumentException>(() => new HistogramCustomBins(tagger, 1, 2, new long[] { 5, 5 }));
      // Two bin widths for one click channel do not match.
      Assert.Throws<ArgumentException>(() => new HistogramND(tagger, 1, new[] { 2 }, new long[] { 1, 1 }, new[] { 4 }));
      var aborted = new Histogram(tagger, 1);
      aborted.startFor(1000 * Ms);
      var waiting = System.Threading.Tasks.Task.Run(() => aborted.waitUntilFinished());
      // The pause gives the task time to start waiting before the abort.
      System.Threading.Thread.Sleep(20);
      aborted.abort();  // the waiting thread sees an error, not a finished run
      Assert.ThrowsAny<Exception>(() => waiting.GetAwaiter().GetResult());
    }
  }
}
}
