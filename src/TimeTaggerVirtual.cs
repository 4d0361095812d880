namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Replays recorded files. It does not extend TimeTagger, so hardware-only calls are absent.
/// </summary>
public interface TimeTaggerVirtual : TimeTaggerBase, System.IDisposable, TimeTaggerSource {

  [EditorBrowsable(EditorBrowsableState.Never)]

  new HandleRef GetInterfaceCPtr();
  ulong[] run(double speed);
  ulong[] run();
  /// <summary>
  /// replay and appendFile return a ulong, the same type as the ID taken by waitForCompletion and
  /// waitUntilFinished.
  /// </summary>
  ulong replay(string file, long begin, long duration, bool queue);
  ulong replay(string file, long begin, long duration);
  ulong replay(string file, long begin);
  ulong replay(string file);
  void stop();
  ulong appendFile(string filename, long begin, long duration, bool clear);
  ulong appendFile(string filename, long begin, long duration);
  ulong appendFile(string filename, long begin);
  ulong appendFile(string filename);
  bool waitForCompletion(ulong ID, long timeout);
  bool waitForCompletion(ulong ID);
  bool waitForCompletion();
  bool waitUntilFinished(ulong ID, long timeout);
  bool waitUntilFinished(ulong ID);
  bool waitUntilFinished();
  void setReplaySpeed(double speed);
  double getReplaySpeed();
  /// <summary>
  /// Declared separately because TimeTagger.reset is not inherited here.
  /// </summary>
  void reset();
  int[] getChannelList();
  void setTestSignal(int channel, bool enabled);
  void setTestSignal(int[] channel, bool enabled);
  bool getTestSignal(int channel);
}
}
