using System;
using System.Diagnostics;
using Rendara.XamarinLogBase;

namespace Rendara.XamarinLog
{
    /// <summary>
    /// Da formato a las entradas y las lleva a WriteLog(fecha, nivel, tag, mensaje), que por defecto
    /// las escribe en la salida de depuracion; cada aplicacion la redefine para guardarlas donde quiera.
    /// </summary>
    public class LogManager : ILogManager
    {
        public LogManager()
        {
        }

        public void WriteLog(string tag, string method, string message)
        {
            WriteLog(LevelLog.TRACE, tag, method, message);
        }

        public void WriteLog(LevelLog level, string tag, string method, string message)
        {
            WriteLog(DateTime.Now, level.ToString(), tag, $"{method}: {message}");
        }

        public void WriteLogErr(string tag, string method, Exception ex)
        {
            WriteLog(LevelLog.ERROR, tag, method, ex?.ToString());
        }

        public virtual void WriteLog(DateTime fecha, string level, string tag, string message)
        {
            Debug.WriteLine($"{fecha:yyyy-MM-dd HH:mm:ss.fff} {level} {tag} {message}");
        }
    }
}
