/*
 * Stores each log entry as a Models.Log row through the ISqliteService taken from the Locator when
 * the logger is built. WriteLog overrides the LogManager hook.
 */
using System;
using EntradaUva.Models;
using Rendara.XamarinLog;
using Rendara.XamarinViewModelsBase;
using Rendara.XamarinSqliteBase;

namespace EntradaUva.Services.Log
{
   public class LogApp : LogManager
   {
      ISqliteService _sqliteService;

      public LogApp() : base()
      {
         _sqliteService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<ISqliteService>();
      }

      public override void WriteLog(DateTime fecha, string level, string tag, string message)
      {
         try
         {
            Models.Log _log = new Models.Log()
            {
               Date = fecha,
               Level = level,
               Tag = tag,
               Message = message
            };

            // The save is not awaited. A failing save ends in the returned task, so the empty
            // catch only swallows errors raised synchronously.
            _sqliteService.SaveItemAsync(_log);
         }
         catch(Exception)
         {

         }

      }
   }
}
