/*
 * Checks that tags from simulated taggers reach C# code. A TagCounter subclass of
 * CustomMeasurementBase counts time tags in its callback, and the tests use it beside streams,
 * file dumps, virtual replay, the logger and synchronized groups. Each test opens its own tagger
 * in a using block, bounds each run with startFor, and waits with waitUntilFinished or
 * waitForCompletion. Expected counts come from the test signal's rate: 100 tags per millisecond on
 * each enabled channel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElriVik.TimeTagger;
using Xunit;

namespace ElriVik.TimeTagger.Tests {

// Counts the tags of one channel in C#, through the director callbacks.
class TagCounter : CustomMeasurementBase {
  /// <summary>
  /// clear_impl resets only Count, so Starts and Stops keep adding up across every run of one
  /// counter.
  /// </summary>
  public long Count, Starts, Stops;
  /// <summary>
  /// The channel is registered before finalize_init, which closes construction.
  /// </summary>
  public TagCounter(TimeTaggerBase tagger, int channel) : base(tagger) {
    register_channel(channel);
    finalize_init();
  }
  /// <summary>
  /// The block arrives as a raw pointer to n tags. begin and end are not used. Only TimeTag entries
  /// are counted, so other tag types in the block leave Count unchanged.
  /// </summary>
  protected override unsafe void next_impl_cs(IntPtr tags, ulong n, long begin, long end) {
    Tag* t = (Tag*)tags;
    for (ulong i = 0; i < n; i++) if (t[i].type == TagType.TimeTag) Count++;
  }
  protected override void on_start() { Starts++; }
  protected override void on_stop() { Stops++; }
  protected override void clear_impl() { Count = 0; }
}

// Jobs 4, 5, 12, 13 and 14: the tags of the test signal (100 kHz by default) flow to C#.
public class FlowTests {
  /// <summary>
  /// One millisecond in picoseconds. At 100 kHz, 100 * Ms yields the 10000 tags checked below.
  /// </summary>
  const long Ms = 1_000_000_000;

  [Fact]
  public void CustomMeasurementSeesTheTestSignal() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(1, true);
      var counter = new TagCounter(tagger, 1);
      counter.startFor(100 * Ms);
      Assert.True(counter.waitUntilFinished(5000 * Ms));
      // 1e5 tags per second times 0.1 s gives 10000.
      Assert.Equal(10000, counter.Count);
      // A single startFor run gives exactly one on_stop call.
      Assert.Equal(1, counter.Stops);
      counter.Dispose();
    }
  }

  [Fact]
  public void ClearDuringStartForKeepsTheRunGoing() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      var counter = new TagCounter(tagger, 1);
      counter.startFor(300 * Ms);
      // clear resets Count while the run goes on; the run still ends by itself.
      counter.clear();
      Assert.True(counter.isRunning());
      Assert.True(counter.waitUntilFinished(5000 * Ms));
      // The test only checks that the duration is positive and no longer than the 300 ms asked
      // for.
      Assert.InRange(counter.getCaptureDuration(), 1, 300 * Ms);
      counter.Dispose();
    }
  }

  [Fact]
  public void StreamHandsOutTheTagsOfItsChannels() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(new[] { 1, 2, 3 }, true);
      // Channel 2 keeps every second tag. In 50 ms that gives 5000 tags on channel 1 and 2500 on
      // channel 2.
      tagger.setEventDivider(2, 2);
      using (var stream = new TimeTagStream(tagger, 1000000, new[] { 1, 2 })) {
        stream.startFor(50 * Ms);
        stream.waitUntilFinished();
        TimeTagStreamBuffer data = stream.getData();
        int[] channels = data.getChannels();
        long[] times = data.getTimestamps();
        Assert.Equal(5000, channels.Count(c => c == 1));
        Assert.Equal(2500, channels.Count(c => c == 2));
        // The tags of both channels come out in ascending time order.
        Assert.Equal(times.OrderBy(t => t), times);
        Assert.Equal(0UL, stream.getCounts());
      }
      // Channel 42 is not an input of this tagger, so the constructor raises.
      Assert.Throws<ArgumentException>(() => new TimeTagStream(tagger, 10, new[] { 42 }));
    }
  }

  [Fact]
  public void DumpReadAndReplay() {
    string file = Path.Combine(Path.GetTempPath(), "flow-test.ttbin");
    ulong written;
    using (TimeTagger tagger = TT.createTimeTagger()) {
      using (var writer = new FileWriter(tagger, file, new[] { 1, 2 })) {
        writer.stop();  // it starts on creation; only the startFor run below is written
        tagger.setTestSignal(new[] { 1, 2 }, true);
        writer.setMaxFileSize(40000);  // splits the dump into a series of files
        writer.startFor(30 * Ms);
        writer.waitUntilFinished();
        written = writer.getTotalEvents();
      }
    }
    // 30 ms on two channels at 100 kHz is 6000 tags. The upper bound leaves room above that.
    Assert.InRange(written, 6000UL, 6400UL);
    // The reader is opened with the name given to the writer, although the dump was split. Reading
    // the series back yields as many tags as were written.
    var reader = new FileReader(file);
    Assert.Equal(new[] { 1, 2 }, reader.getChannelList());
    var read = new List<int>();
    while (reader.hasData()) read.AddRange(reader.getData(1000).getChannels());
    Assert.Equal(written, (ulong)read.Count);
    // onTwo is the reference for every replay count below.
    int onTwo = read.Count(c => c == 2);

    using (TimeTaggerVirtual replay = TT.createTimeTaggerVirtual()) {
      replay.setReplaySpeed(0);  // as fast as possible
      replay.setInputDelay(2, 3000);  // channel 2 comes 1 ns after channel 1, now 4 ns
      var counter = new TagCounter(replay, 2);
      // With 1 ns bins, the 4 ns gap from channel 1 to delayed channel 2 lands in bin 4.
      var delayed = new Histogram(replay, 2, 1, 1000, 10);
      ulong id = replay.replay(file);
      Assert.True(replay.waitForCompletion(id, 5000 * Ms));
      Assert.Equal(onTwo, counter.Count);
      Assert.InRange(delayed.getData()[4], onTwo - 1, onTwo);
      Assert.InRange(counter.getCaptureDuration(), 29 * Ms, 31 * Ms);  // from the first tag to the last
      replay.appendFile(file, 0, -1, true);
      replay.appendFile(file);
      ulong[] ids = replay.run();  // both, one after the other, as fast as possible
      Assert.Equal(2, ids.Length);
      Assert.True(replay.waitForCompletion(ids[1], 5000 * Ms));
      // The counter is never cleared. After the first replay and the two queued ones, it holds
      // three times onTwo.
      Assert.Equal(3 * onTwo, counter.Count);
      counter.Dispose();
    }
    // A missing file raises IOException both for a reader and for a virtual tagger given the file
    // on creation.
    Assert.Throws<IOException>(() => new FileReader(file + ".missing"));
    Assert.Throws<IOException>(() => TT.createTimeTaggerVirtual(file + ".missing"));

    string merged = file + ".merged";
    // The dump is merged with itself, and the second copy's channels are shifted by 10. Channel 2
    // becomes 2 + 10 = 12, and the merged file holds twice the tags.
    TT.mergeStreamFiles(merged, new[] { file, file }, new[] { 0, 10 }, new[] { 0L, 0L }, false);
    int[] mergedChannels = new FileReader(merged).getData(100000).getChannels();
    Assert.Equal(onTwo, mergedChannels.Count(c => c == 12));
    Assert.Equal(2 * read.Count, mergedChannels.Length);
  }

  [Fact]
  public void LoggerReceivesErrorsAndCanBeRemoved() {
    var messages = new List<(int, string)>();
    TT.addLogger((level, message) => messages.Add((level, message)));
    Assert.True(TT.hasLogger());
    Assert.ThrowsAny<Exception>(() => TT.createTimeTagger("no-such-serial"));
    // The failed open is reported at error level, with the serial in the message.
    Assert.Contains(messages, m => m.Item1 == (int)LogLevel.LOGGER_ERROR && m.Item2.Contains("no-such-serial"));
    TT.removeAllLogger();
    Assert.False(TT.hasLogger());
    // After removeAllLogger, a second failure must add no messages.
    int seen = messages.Count;
    Assert.ThrowsAny<Exception>(() => TT.createTimeTagger("no-such-serial"));
    Assert.Equal(seen, messages.Count);
  }

  [Fact]
  public void SynchronizedMeasurementsRunTogether() {
    using (TimeTagger tagger = TT.createTimeTagger()) {
      tagger.setTestSignal(1, true);
      var group = new SynchronizedMeasurements(tagger);
      // onProxy is created on the group's proxy tagger, so it waits for the group to start. The
      // other counter joins through registerMeasurement.
      var onProxy = new TagCounter(group.getTagger(), 1);
      var registered = new TagCounter(tagger, 1);
      group.registerMeasurement(registered);
      Assert.False(onProxy.isRunning());
      group.startFor(50 * Ms);
      Assert.True(group.waitUntilFinished(5000 * Ms));
      Assert.False(group.isRunning());
      Assert.Equal(5000, onProxy.Count);
      // Both counters started together, so both saw the same 5000 tags of 50 ms.
      Assert.Equal(onProxy.Count, registered.Count);
      onProxy.Dispose();
      registered.Dispose();
      group.Dispose();
    }
  }
}

}
