/*
 * Log severity; LogManager writes the member name as the level text.
 */
namespace Rendara.XamarinLogBase
{
    public enum LevelLog
    {
        TRACE,
        ERROR
    }
}
