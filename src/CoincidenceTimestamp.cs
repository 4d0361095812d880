/*
 * Timestamp choices with explicit values, which stay stable when cast to int.
 */
namespace ElriVik.TimeTagger {
public enum CoincidenceTimestamp {
  Last = 0,
  Average = 1,
  First = 2,
  ListedFirst = 3
}

}
