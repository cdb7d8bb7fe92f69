/*
 * Checks that Log.Write puts an exception's message into trace.log under the site title; the GUID
 * tells this run's entry apart from older lines.
 */
using System;
using System.IO;
using PropertyExpress.Site.Common.Utility;
using Xunit;

namespace PropertyExpress.Site.Tests
{
    public class LogTests
    {
        [Fact]
        public void Write_LogsMessageUnderSiteTitle()
        {
            string message = "Log test " + Guid.NewGuid();

            Log.Write(new Exception(message));

            string log = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "trace.log"));
            Assert.Contains("Property Express Log: " + message, log);
        }
    }
}
