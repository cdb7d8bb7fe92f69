using Microsoft.Practices.EnterpriseLibrary.Logging;
using System;

namespace PropertyExpress.Site.Common.Utility
{
    /// <summary>
    /// Wrap up the whole Logger and exception handling program.
    /// Implementation using EnterpriseLibrary.Logging.Dll
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// Only ex.Message is logged, so the stack trace and inner exceptions are lost. A null ex
        /// throws.
        /// </summary>
        public static void Write(Exception ex)
        {
            LogEntry log = new LogEntry();
            log.Message = ex.Message;
            log.Title = "Property Express Log";
            Logger.Write(log);
        }
    }
}
