/*
 * Byte-sized tag kinds numbered 0 to 4, which fill Tag's first byte.
 */
namespace ElriVik.TimeTagger {
public enum TagType : byte {
  TimeTag,
  Error,
  OverflowBegin,
  OverflowEnd,
  MissedEvents
}

}
