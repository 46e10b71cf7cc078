/*
 * Log levels that rise in value from Error (0) through Warning to Info (2).
 */
namespace easyar
{
    public enum LogLevel
    {
        Error = 0,
        Warning = 1,
        Info = 2,
    }
}
