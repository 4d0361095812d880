namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public interface TimeTaggerBase : System.IDisposable, TimeTaggerSource {

  /// <summary>
  /// The new declaration hides the inherited handle getter from IntelliSense only.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]

  new HandleRef GetInterfaceCPtr();
  /// <summary>
  /// The overloads drop arguments from the right: first wait_until_locked, then averaging_periods,
  /// then input_frequency.
  /// </summary>
  void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods, bool wait_until_locked);
  void setSoftwareClock(int input_channel, double input_frequency, double averaging_periods);
  void setSoftwareClock(int input_channel, double input_frequency);
  void setSoftwareClock(int input_channel);
  void disableSoftwareClock();
  SoftwareClockState getSoftwareClockState();
  /// <summary>
  /// getFence returns a uint, the same type waitForFence takes as its fence.
  /// </summary>
  uint getFence(bool alloc_fence);
  uint getFence();
  bool waitForFence(uint fence, long timeout);
  bool waitForFence(uint fence);
  bool sync(long timeout);
  bool sync();
  int getInvertedChannel(int channel);
  bool isUnusedChannel(int channel);
  string getConfiguration();
  int getRegistrations(int channel);
  bool isChannelRegistered(int channel);
  void xtra_setAutoStart(bool auto_start);
  bool xtra_getAutoStart();
}
}
