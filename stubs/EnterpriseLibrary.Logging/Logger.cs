// Stand-in for Enterprise Library Logging, which no package source here serves.
// It holds only what PropertyExpress.Site uses: a LogEntry with a Message and a Title, and a static
// Logger whose Write appends one line for the entry (the time, the title, the message) to trace.log
// in the program's base directory.
using System;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogEntry
    {
        public string Message { get; set; }

        public string Title { get; set; }
    }

    public static class Logger
    {
        private static readonly object _sync = new object();

        /// <summary>
        /// Ignores any configuration; Enterprise Library sends entries to configured listeners
        /// instead.
        /// </summary>
        public static void Write(LogEntry log)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}",
                DateTime.Now, log.Title, log.Message, Environment.NewLine);

            lock (_sync)
            {
                File.AppendAllText(Path.Combine(AppContext.BaseDirectory, "trace.log"), line);
            }
        }
    }
}
