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
      Assert.Contains("\"input delay\": 1500", tagger.getConfiguration());
    }
  }

  [Fact]
  public void BadSerialAndBadChannelRaise() {
    Assert.ThrowsAny<Exception>(() => TT.createTimeTagger("no-such-serial"));
    using (TimeTagger tagger = TT.createTimeTagger()) {
      Assert.Throws<ArgumentException>(() => tagger.setTriggerLevel(99, 0.1));
      Assert.Throws<ArgumentOutOfRangeException>(() => tagger.setEventDivider(1, 0));
    }
  }
}

}
