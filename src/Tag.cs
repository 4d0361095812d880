/*
 * A fixed 16-byte layout with explicit offsets lets tag arrays be copied to and from native memory
 * unchanged.
 */
namespace ElriVik.TimeTagger {
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size=16)]
public struct Tag {
  [FieldOffset(0)]
  public TagType type;

  [FieldOffset(1)]
  public byte reserved;

  [FieldOffset(2)]
  public ushort missedEvents;

  [FieldOffset(4)]
  public int channel;

  [FieldOffset(8)]
  public long time;
}

}
