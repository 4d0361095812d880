using System;
using System.Linq;
using ElriVik.TimeTagger;
using ElriVik.TimeTagger.Experimental;
using Xunit;
using static ElriVik.TimeTagger.Tests.Timing;

namespace ElriVik.TimeTagger.Tests {

// Job 15: simulated signals on the test signal (every 10 us, channel n at n ns into the period).
public class ExperimentalTests {
  [Fact]
  public void GeneratorsAndTransformsMakeTags() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1 }, true);
      var pattern = new PatternSignalGenerator(tagger, new long[] { 0, 2000 }, false, 0, 0, 1);  // on each tag of 1: now and 2 ns later
      var uniform = new UniformSignalGenerator(tagger, 20 * Us, 0, Unused, 1);  // 10 us apart on average
      var split = new SimSignalSplitter(tagger, 1, 0.25, 7);
      var again = new SimSignalSplitter(tagger, 1, 0.25, 7);
      var deadtime = new TransformDeadtime(tagger, 1, 15 * Us);  // every other tag
      using (var detector = new SimDetector(tagger, 1, 0.5, 0, 0, 0, 3)) {
        var histogram = new Histogram(tagger, pattern.getChannel(), 1, 1000, 5);
        var rate = new Countrate(tagger, new[] { uniform.getChannel(), split.getLeftChannel(), split.getRightChannel(), again.getLeftChannel(), deadtime.getChannel(), detector.getChannel() });
        Run(rate, 10 * Ms);
        Run(histogram, 10 * Ms);
        long[] n = rate.getCountsTotal();
        Assert.InRange(n[0], 800, 1200);
        Assert.InRange(n[1], 180, 320);
        Assert.Equal(1000, n[1] + n[2]);
        Assert.Equal(n[1], n[3]);  // the same seed repeats the same choices
        Assert.Equal(500, n[4]);
        Assert.InRange(n[5], 400, 600);
        Assert.Equal(new[] { 1000, 0, 1000, 0, 0 }, histogram.getData());
      }
    }
  }

  [Fact]
  public void LifetimeCrosstalkAndPhotonNumbers() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, -2 }, true);  // -2 falls 5 us after 2
      var lifetime = new SimLifetime(tagger, 1, 1000, 1, 5);
      var crosstalk = new TransformCrosstalk(tagger, 2, 1, 1000, 1000);  // 2 comes 1 ns after 1: pushed by 1000 / e ps
      var numbers = new PhotonNumber(tagger, 1, 2, -2, 1, new double[] { 0, -10 * Us }, 0);  // width 5 us > 1 ns - 0 only
      var decay = new Histogram(tagger, lifetime.getChannel(), 1, 1000, 10);
      var shifted = new Histogram(tagger, crosstalk.getChannel(), 1, 100, 20);
      var rate = new Countrate(tagger, numbers.getChannels());
      foreach (IteratorBase m in new IteratorBase[] { decay, shifted, rate }) Run(m, 10 * Ms);
      int[] d = decay.getData();
      Assert.InRange(d.Sum(), 850, 1150);
      Assert.True(d[0] > d[1] && d[1] > d[2]);
      Assert.Equal(1000, shifted.getData()[13]);
      long[] n = rate.getCountsTotal();  // a pulse is known at its stop, 5 us after its tag: one may cross the run's edges
      Assert.Equal(0, n[0] + n[2]);
      Assert.InRange(n[1], 999, 1001);

      lifetime.registerEmissionReactor(2, new double[] { 0 }, false);  // the first tag of 2 stops emission
      Run(decay, 10 * Ms);
      Assert.InRange(decay.getData().Sum(), 0, 5);  // only photons emitted before the switch
    }
  }

  [Fact]
  public void BadArgumentsRaise() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      Assert.Throws<ArgumentException>(() => new UniformSignalGenerator(tagger, 0));
      Assert.Throws<ArgumentException>(() => new PatternSignalGenerator(tagger, new long[0]));
      Assert.Throws<ArgumentException>(() => new SimSignalSplitter(tagger, 1, 1.5));
      Assert.Throws<ArgumentException>(() => new SimDetector(tagger, 42));
    }
  }
}

}
