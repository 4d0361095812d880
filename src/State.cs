/*
 * Three-valued level state whose zero, and default, value is UNKNOWN.
 */
namespace ElriVik.TimeTagger {
public enum State {
  UNKNOWN = 0,
  HIGH = 1,
  LOW = 2
}

}
