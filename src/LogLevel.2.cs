namespace ElriVik.TimeTagger
{

public enum LogLevel : int
{
  /// <summary>
  /// Severity rises with the value: INFO 10, WARNING 30, ERROR 40.
  /// </summary>
  LOGGER_ERROR = 40,
  LOGGER_WARNING = 30,
  LOGGER_INFO = 10,
}
}
