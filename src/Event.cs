/*
 * One level change seen by Scope: its time in picoseconds and the level the input went to.
 */
using System.Runtime.InteropServices;

namespace ElriVik.TimeTagger {

[StructLayout(LayoutKind.Sequential)]
public struct Event {
  public long time;
  public State state;
}

}
