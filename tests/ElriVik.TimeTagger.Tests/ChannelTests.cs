using System;
using System.Linq;
using ElriVik.TimeTagger;
using Xunit;
using static ElriVik.TimeTagger.Tests.Timing;

namespace ElriVik.TimeTagger.Tests {

// Job 9: virtual channels on the test signal (every 10 us, channel n at n ns into the period),
// read by measurements on their new channel numbers.
public class ChannelTests {
  [Fact]
  public void VirtualChannelsFollowTheirInputs() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      var combiner = new Combiner(tagger, new[] { 1, 2 });
      var coincidence = new Coincidence(tagger, new[] { 1, 2 }, 1000);  // 1 ns apart: the window edge counts
      var delayed = new DelayedChannel(tagger, 1, 5000);
      var rate = new Countrate(tagger, new[] { combiner.getChannel(), coincidence.getChannel() });
      var shifted = new Histogram(tagger, delayed.getChannel(), 1, 1000, 10);
      Run(rate, 10 * Ms);
      Run(shifted, 10 * Ms);
      Assert.Equal(new long[] { 2000, 1000 }, rate.getCountsTotal());
      Assert.Equal(1000, shifted.getData()[5]);
    }
  }

  [Fact]
  public void CoincidenceWindowAndTimestamp() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      var narrow = new Coincidence(tagger, new[] { 1, 2 }, 999);
      var groups = new Coincidences(tagger, new[] { new[] { 1, 2 }, new[] { 1, 3 } }, 2000, CoincidenceTimestamp.Average);
      int[] outputs = groups.getChannels();
      var none = new Countrate(tagger, new[] { narrow.getChannel() });
      var first = new Histogram(tagger, outputs[0], 1, 100, 30);
      var second = new Histogram(tagger, outputs[1], 1, 100, 30);
      foreach (IteratorBase m in new IteratorBase[] { none, first, second }) Run(m, 2 * Ms);
      Assert.Equal(0L, none.getCountsTotal()[0]);
      Assert.Equal(200, first.getData()[5]);    // halfway between 1 ns and 2 ns
      Assert.Equal(200, second.getData()[10]);  // halfway between 1 ns and 3 ns
    }
  }

  [Fact]
  public void GateAndFilterOpenAndClose() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      tagger.setEventDivider(1, 10);  // channel 1 every 100 us
      var gated = new GatedChannel(tagger, 2, 1, 3);  // opened by 1, closed by 3 right after 2
      var filtered = new ConditionalFilterChannel(tagger, 3, new[] { 1 });
      var rate = new Countrate(tagger, new[] { gated.getChannel(), filtered.getChannel() });
      Run(rate, 10 * Ms);
      Assert.Equal(new long[] { 100, 100 }, rate.getCountsTotal());
    }
  }

  [Fact]
  public void DelayKeepsTagsInOrderAcrossBlocks() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1 }, true);
      var delayed = new DelayedChannels(tagger, new[] { 1 }, 3 * Ms);  // longer than a 2 ms block
      var histogram = new Histogram(tagger, delayed.getChannels()[0], 1, 1000, 10);
      Run(histogram, 10 * Ms);
      int[] data = histogram.getData();
      Assert.InRange(data[0], 690, 1000);  // each delayed tag falls on a later tag of channel 1
      Assert.Equal(data[0], data.Sum());
    }
  }

  [Fact]
  public void DerivedTagsAndTriggers() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, -1 }, true);  // the falling edge -1 comes 5 us after 1
      var cfd = new ConstantFractionDiscriminator(tagger, new[] { 1 }, 6 * Us);
      var single = new SyntheticSingleTag(tagger);
      var trigger = new TriggerOnCountrate(tagger, 2, 5e4, 1e3, Ms);  // 2 ticks at 1e5 /s
      var middle = new Histogram(tagger, cfd.getChannels()[0], 1, Us, 10);
      var rate = new Countrate(tagger, new[] { single.getChannel(), trigger.getChannelAbove(), trigger.getChannelBelow(), 1 });
      var lost = new OverflowInjector(tagger, 20 * Ms, Ms);  // made after the rate, it still acts first
      rate.startFor(40 * Ms);
      tagger.setTestSignal(2, true);
      single.trigger();
      single.trigger();
      Assert.True(rate.waitUntilFinished(5000 * Ms));
      Assert.Equal(new long[] { 2, 1, 0, 3900 }, rate.getCountsTotal());  // 1 ms of channel 1 lost to the overflow
      Assert.True(trigger.isAbove());
      tagger.setTestSignal(2, false);
      Run(rate, 10 * Ms);
      Assert.Equal(1L, rate.getCountsTotal()[2]);  // the rate fell without further tags
      Run(middle, 10 * Ms);
      int[] data = middle.getData();
      Assert.InRange(data[2], 999, 1000);  // halfway to the falling edge: 2.5 us; the last may end after the run
      Assert.Equal(data[2], data.Sum());
    }
  }

  [Fact]
  public void BadChannelsAndDelaysRaise() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      Assert.Throws<ArgumentException>(() => new Combiner(tagger, new[] { 1, 42 }));
      Assert.Throws<ArgumentException>(() => new DelayedChannel(tagger, 1, -1));
      var delayed = new DelayedChannel(tagger, 1, 0);
      Assert.Throws<ArgumentException>(() => delayed.setDelay(-1));
    }
  }
}

}
