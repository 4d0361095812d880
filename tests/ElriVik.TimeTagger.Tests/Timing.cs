using ElriVik.TimeTagger;
using Xunit;

namespace ElriVik.TimeTagger.Tests {

// Durations in ps, and a measurement run for a given capture duration.
static class Timing {
  public const long Ms = 1_000_000_000, Us = 1_000_000;
  public static readonly int Unused = TT.CHANNEL_UNUSED;

  public static void Run(IteratorBase m, long duration) {
    m.startFor(duration);
    Assert.True(m.waitUntilFinished(5000 * Ms));
  }
}

}
