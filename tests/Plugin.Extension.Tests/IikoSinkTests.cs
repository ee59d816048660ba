/*
 * Checks the IikoSink by pointing Console.Out at a StringWriter, running log calls and comparing
 * the captured lines, which are level-prefixed messages followed by any exception text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EachLevelReachesTheHostLog()
        {
            // Verbose is enabled here because Serilog's default minimum level is Information,
            // which would drop the last event.
            var lines = HostLog(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(), log =>
            {
                log.Error("e");
                log.Error(new InvalidOperationException("x"), "ex");
                log.Fatal(new InvalidOperationException("y"), "f");
                log.Information("i");
                log.Warning(new InvalidOperationException("z"), "w");
                log.Verbose("v");
            });

            // Fatal is expected as ERROR and Verbose as WARN, and each exception adds its own line
            // after its message.
            Assert.Equal(new[]
            {
                "ERROR e", "ERROR ex", "System.InvalidOperationException: x",
                "ERROR f", "System.InvalidOperationException: y", "INFO i",
                "WARN w", "System.InvalidOperationException: z", "WARN v",
            }, lines);
        }

        [Fact]
        public void MessagesAreRenderedWithTheFormatProvider()
        {
            // Under de-DE the decimal separator is a comma, so 1.5 renders as 1,5.
            var lines = HostLog(new LoggerConfiguration().WriteTo.IikoSink(new CultureInfo("de-DE")),
                log => log.Information("{Value}", 1.5));

            Assert.Equal(new[] { "INFO 1,5" }, lines);
        }

        private static string[] HostLog(LoggerConfiguration configuration, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Disposing the logger before the console is restored writes every event while
                // output is still captured.
                using (var logger = configuration.CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
