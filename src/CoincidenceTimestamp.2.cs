namespace ElriVik.TimeTagger
{

public enum CoincidenceTimestamp : int
{
  /// <summary>
  /// Last is zero, so default(CoincidenceTimestamp) is Last.
  /// </summary>
  Last = 0,
  Average = 1,
  First = 2,
  ListedFirst = 3,
}
}
