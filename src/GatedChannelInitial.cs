/*
 * Two-state initial setting whose zero, and default, value is Closed.
 */
namespace ElriVik.TimeTagger {
public enum GatedChannelInitial {
  Closed = 0,
  Open = 1
}

}
