namespace ElriVik.TimeTagger
{

public enum State : int
{
  /// <summary>
  /// UNKNOWN is zero, so a default-initialized State reads UNKNOWN.
  /// </summary>
  UNKNOWN = 0,
  HIGH = 1,
  LOW = 2,
}
}
