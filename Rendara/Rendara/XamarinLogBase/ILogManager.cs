/*
 * Writes log entries tagged with a source and a method, either at a level or from an exception.
 */
using System;

namespace Rendara.XamarinLogBase
{
    public interface ILogManager
    {
        void WriteLog(string tag, string method, string message);

        void WriteLog(LevelLog level, string tag, string method, string message);

        void WriteLogErr(string tag, string method, Exception ex);
    }
}
