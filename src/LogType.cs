/*
 * Error is explicitly 0, so Info takes the value 1.
 */
namespace PriviTix.Model
{
    /// <summary>
    /// Specifies the type of log message.
    /// </summary>
    public enum LogType: int
    {
        Error = 0,
        Info
    }
}
