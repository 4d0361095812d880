/*
 * Values are declared in descending order, so compare values, not declaration positions.
 */
namespace ElriVik.TimeTagger {
public enum LogLevel {
  LOGGER_ERROR = 40,
  LOGGER_WARNING = 30,
  LOGGER_INFO = 10
}

}
