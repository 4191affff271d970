/*
 * Tests the sink by redirecting standard output, where the stub plugin log prints, and comparing
 * the captured text with the exact expected lines. The cases cover how Serilog levels map to
 * plugin log entries, which culture renders message values, and the plugin constants.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static readonly string NewLine = Environment.NewLine;

        /// <summary>
        /// Output is redirected before the logger is built, and the logger is disposed before the
        /// text is read, so every entry written by write is captured.
        /// </summary>
        private static string Written(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                write(logger);
            }
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesItsPluginLogEntry()
        {
            var exception = new InvalidOperationException("broken");
            string written = Written(null, log =>
            {
                log.Error(exception, "failed {Id}", 1);
                log.Error("failed {Id}", 2);
                log.Information("done {Id}", 3);
                log.Fatal(exception, "stopped {Id}", 4);
            });
            // Fatal is expected to produce a WARN entry, and an exception adds its text on the
            // line after the message.
            Assert.Equal("ERROR failed 1" + NewLine + exception + NewLine + "ERROR failed 2" + NewLine
                + "INFO done 3" + NewLine + "WARN stopped 4" + NewLine, written);
        }

        [Fact]
        public void MessageIsRenderedWithTheGivenProviderElseTheCurrentCulture()
        {
            CultureInfo current = CultureInfo.CurrentCulture;
            // German culture writes 1.5 as 1,5, so the first assertion passes only if the
            // invariant provider overrides the current culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal("INFO 1.5" + NewLine, Written(CultureInfo.InvariantCulture, log => log.Information("{Value}", 1.5m)));
                Assert.Equal("INFO 1,5" + NewLine, Written(null, log => log.Information("{Value}", 1.5m)));
            }
            finally
            {
                CultureInfo.CurrentCulture = current;
            }
        }

        [Fact]
        public void ConstsAreReadFromAReferencingAssembly()
        {
            Assert.Equal("AlroTra 0.1.10", Consts.PluginName + " " + Consts.ReleaseVersion);
        }
    }
}
