/*
 * Declares three log levels whose implicit underlying values are 0, 1 and 2.
 */
namespace ElriVik.TimeTagger
{
    public enum ErrorLevel
    {
        ERROR_LOG,
        WARNING_LOG,
        INFO_LOG,
    }
}
