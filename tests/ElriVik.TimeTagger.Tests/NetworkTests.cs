using System;
using System.Threading;
using ElriVik.TimeTagger;
using Xunit;
using static ElriVik.TimeTagger.Tests.Timing;

namespace ElriVik.TimeTagger.Tests {

// Job 3: a simulated tagger served over TCP on this machine and used through a network tagger.
public class NetworkTests {
  [Fact]
  public void NetworkTaggerCountsServedTags() {
    using (TimeTagger served = TT.createTimeTagger()) {
      served.setTestSignal(1, true);
      served.startServer(AccessMode.Control);  // the default port
      Assert.Contains("localhost", TT.scanTimeTaggerServers());
      Assert.Contains(served.getSerial(), TT.getTimeTaggerServerInfo("localhost"));
      using (TimeTaggerNetwork tagger = TT.createTimeTaggerNetwork("localhost")) {
        Assert.True(tagger.isConnected());
        tagger.setTestSignal(2, true);  // a Control server takes the client's settings
        tagger.setTestSignalDivider(4);  // 200 kHz
        tagger.sync();
        var rate = new Countrate(tagger, new[] { 1, 2 });
        Thread.Sleep(50);
        Run(rate, 10 * Ms);
        Assert.Equal(new long[] { 2000, 2000 }, rate.getCountsTotal());
        Assert.True(served.getTestSignal(2));
        for (uint k = 2; k < 6; k++) {  // the server's report of one change keeps the next one
          tagger.setEventDivider(2, k);
          Assert.True(SpinWait.SpinUntil(() => served.getEventDivider(2) == k, 2000));
          tagger.setInputDelay(4, 1000 + k);
          Assert.True(SpinWait.SpinUntil(() => served.getInputDelay(4) == 1000 + k, 2000));
        }
      }
    }
  }

  [Fact]
  public void ListenModeAndChannelExposure() {
    using (TimeTagger served = TT.createTimeTagger()) {
      served.setTestSignal(new[] { 1, 2 }, true);
      served.startServer(AccessMode.Listen, new[] { 1 }, 41202);
      Assert.Throws<ArgumentException>(() => served.startServer(AccessMode.Listen, new[] { 1, 77 }, 41202));  // keeps the running one
      using (TimeTaggerNetwork tagger = TT.createTimeTaggerNetwork("localhost:41202")) {
        TimeTaggerServer server = tagger.getServers()[0];
        Assert.Equal(AccessMode.Listen, server.getAccessMode());
        Assert.Equal("localhost:41202", server.getAddress());
        Assert.Equal(new[] { 1 }, tagger.getChannelList());
        Assert.Throws<ArgumentException>(() => new Countrate(tagger, new[] { 2 }));  // not exposed
        tagger.setTestSignal(1, false);
        var rate = new Countrate(tagger, new[] { 1 });
        Run(rate, 10 * Ms);
        Assert.Equal(1000L, rate.getCountsTotal()[0]);  // a Listen server keeps its own settings
        Assert.True(tagger.getTestSignal(1));
      }
      served.stopServer();
      Assert.False(served.isServerRunning());
    }
    Assert.ThrowsAny<Exception>(() => TT.createTimeTaggerNetwork("localhost:41202"));  // no server there
  }
}

}
