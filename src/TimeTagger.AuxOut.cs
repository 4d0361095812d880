/*
 * Adds per-channel auxiliary output control to the partial TimeTagger interface as setter and
 * getter pairs for an enable flag and signal frequency.
 */
namespace ElriVik.TimeTagger {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public partial interface TimeTagger : TimeTaggerBase, System.IDisposable, TimeTaggerSource, TimeTaggerHardware {
  void xtra_setAuxOut(int channel, bool enabled);
  bool xtra_getAuxOut(int channel);
  void xtra_setAuxOutSignal(int channel, double frequency);
  double xtra_getAuxOutSignalFrequency(int channel);
}
}
