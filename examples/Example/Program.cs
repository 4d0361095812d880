// A short caller of the library: opens a tagger (the stubs/ stand-in here), runs a few
// measurements on its test signal, dumps the tags to a file and replays them.
using System;
using System.IO;
using ElriVik.TimeTagger;

// Counts the tags that reach it, in C#.
class TagCounter : CustomMeasurementBase {
  public long Count;
  public TagCounter(TimeTaggerBase tagger, int channel) : base(tagger) {
    register_channel(channel);
    finalize_init();
  }
  protected override unsafe void next_impl_cs(IntPtr tags, ulong n, long begin, long end) {
    Tag* t = (Tag*)tags;
    for (ulong i = 0; i < n; i++) if (t[i].type == TagType.TimeTag) Count++;
  }
  protected override void clear_impl() { Count = 0; }
}

static class Program {
  const long Ms = 1_000_000_000;  // picoseconds

  static void Main() {
    TT.addLogger((level, message) => Console.WriteLine($"log {level}: {message}"));
    string file = Path.Combine(Path.GetTempPath(), "example.ttbin");
    using (TimeTagger tagger = TT.createTimeTagger()) {
      Console.WriteLine($"tagger {tagger.getSerial()}, model {tagger.getModel()}");
      var rate = new Countrate(tagger, new[] { 1, 2 });
      var correlation = new Correlation(tagger, 1, 2, 100, 100);
      var counter = new TagCounter(tagger, 1);
      var writer = new FileWriter(tagger, file, new[] { 1, 2 });
      writer.stop();  // measurements start on creation; the file gets only the run below
      tagger.setTestSignal(new[] { 1, 2 }, true);
      var group = new SynchronizedMeasurements(tagger);
      foreach (IteratorBase m in new IteratorBase[] { rate, correlation, counter, writer }) group.registerMeasurement(m);
      group.startFor(20 * Ms);
      group.waitUntilFinished();
      double[] rates = rate.getData();
      Console.WriteLine($"count rates: {rates[0]} Hz, {rates[1]} Hz");
      int[] data = correlation.getData();
      long[] index = correlation.getIndex();
      int peak = 0;
      for (int i = 0; i < data.Length; i++) if (data[i] > data[peak]) peak = i;
      Console.WriteLine($"correlation peak: {data[peak]} pairs at {index[peak]} ps");
      Console.WriteLine($"C# counter: {counter.Count} tags on channel 1");
      Console.WriteLine($"dumped {writer.getTotalEvents()} tags to {file}");
      writer.Dispose();  // closes the file
      try {
        new Histogram(tagger, 99);
      } catch (Exception e) {
        Console.WriteLine($"bad channel raises {e.GetType().Name}");
      }
      group.Dispose();
      rate.Dispose();
      correlation.Dispose();
      counter.Dispose();
    }
    using (TimeTaggerVirtual replay = TT.createTimeTaggerVirtual()) {
      replay.setReplaySpeed(0);  // as fast as possible
      var rate = new Countrate(replay, new[] { 1, 2 });
      replay.waitForCompletion(replay.replay(file));
      long[] totals = rate.getCountsTotal();
      Console.WriteLine($"replayed: {totals[0]} + {totals[1]} tags over {rate.getCaptureDuration() / 1e9} ms");
      rate.Dispose();
    }
    TT.removeAllLogger();
  }
}
