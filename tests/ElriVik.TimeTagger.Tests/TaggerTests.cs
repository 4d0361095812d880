/*
 * Checks the top-level tagger API on simulated devices: scanning and opening by serial, reading
 * stored settings back, device options that change which tags reach measurements, and the errors
 * for bad serials and channels. A tagger that one test opens drops out of the scan list, so
 * parallel runs are turned off for the whole assembly.
 */
using System;
using System.Linq;
using ElriVik.TimeTagger;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElriVik.TimeTagger.Tests {

// Job 1 and job 2: open, list, configure and free simulated taggers.
public class TaggerTests {
  [Fact]
  public void CreateListAndFree() {
    string[] before = TT.scanTimeTagger();
    Assert.NotEmpty(before);
    using (TimeTagger tagger = TT.createTimeTagger(before[0])) {
      Assert.Equal(before[0], tagger.getSerial());
      // While open, the tagger is gone from the scan list. After disposal it appears again.
      Assert.DoesNotContain(before[0], TT.scanTimeTagger());
      Assert.Equal(tagger.getModel(), TT.getTimeTaggerModel(before[0]));
    }
    Assert.Contains(before[0], TT.scanTimeTagger());
  }

  [Fact]
  public void SettingsAreStoredAndReadBack() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTriggerLevel(1, 0.25);
      tagger.setInputDelay(2, 1500);
      tagger.setEventDivider(3, 4);
      tagger.setTestSignal(new[] { 1, 2 }, true);
      tagger.setConditionalFilter(new[] { 1 }, new[] { 2 });
      Assert.Equal(0.25, tagger.getTriggerLevel(1));
      Assert.Equal(1500, tagger.getInputDelay(2));
      Assert.Equal(4u, tagger.getEventDivider(3));
      Assert.True(tagger.getTestSignal(2));
      Assert.False(tagger.getTestSignal(3));
      Assert.Equal(new[] { 2 }, tagger.getConditionalFilterFiltered());
      // The configuration is JSON text that includes the stored delay.
      Assert.Contains("\"input delay\": 1500", tagger.getConfiguration());
    }
  }

  [Fact]
  public void DeviceSettingsActOnTags() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2 }, true);
      tagger.setHardwareBuffer(10, 1000);
      Assert.Equal(new ulong[] { 10, 1000 }, tagger.getHardwareBufferConfig());
      tagger.enableFpgaLink(new[] { 2 }, "02:00:00:00:00:01", FpgaLinkInterface.SFPP_10GE, true);  // 2 goes out over the link only
      tagger.xtra_setAutoStart(false);
      var rate = new Countrate(tagger, new[] { 1, 2 });
      // The pause lets tags flow, which shows that a measurement not yet started collects none.
      System.Threading.Thread.Sleep(20);
      Assert.Equal(new long[] { 0, 0 }, rate.getCountsTotal());  // not started on creation
      rate.startFor(10_000_000_000);
      Assert.True(rate.waitUntilFinished(-1));
      // 10 ms gives 1000 tags on channel 1 and none on channel 2, which goes out over the link.
      Assert.Equal(new long[] { 1000, 0 }, rate.getCountsTotal());
      double[,] rates = tagger.getInputCountrates(10_000_000_000);  // rows of channel, rate
      // Single finds the one row for channel 1 and throws if there is not exactly one.
      int one = Enumerable.Range(0, rates.GetLength(0)).Single(i => rates[i, 0] == 1);
      Assert.InRange(rates[one, 1], 0.9e5, 1.1e5);
      Assert.Throws<ArgumentException>(() => tagger.enableFpgaLink(new[] { 1 }, "not a mac"));
    }
  }

  [Fact]
  public void BadSerialAndBadChannelRaise() {
    Assert.ThrowsAny<Exception>(() => TT.createTimeTagger("no-such-serial"));
    using (TimeTagger tagger = TT.createTimeTagger()) {
      Assert.Throws<ArgumentException>(() => tagger.setTriggerLevel(99, 0.1));
      // A divider of zero is out of range.
      Assert.Throws<ArgumentOutOfRangeException>(() => tagger.setEventDivider(1, 0));
    }
  }
}

}
