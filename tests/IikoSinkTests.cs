/*
 * Tests the IikoSink through captured console output: levels map to Error, Info or Warn prefixes,
 * exceptions follow the message, and numbers render with the given provider or else the current
 * culture.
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
        private static string HostLog(Action<ILogger> log, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            // The Verbose minimum lets Debug events reach the sink.
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            Console.SetOut(console);
            // TrimEnd drops the line ending before comparison.
            return output.ToString().TrimEnd();
        }

        [Fact]
        public void RoutesEachLevelToItsHostMethod()
        {
            Assert.Equal("Error: failed 7 System.Exception: boom", HostLog(l => l.Error(new Exception("boom"), "failed {Id}", 7)));
            // Without :l, string values render quoted.
            Assert.Equal("Error: failed \"x\"", HostLog(l => l.Error("failed {Id}", "x")));
            Assert.Equal("Info: hi", HostLog(l => l.Information("hi")));
            Assert.Equal("Warn: w", HostLog(l => l.Warning("w")));
            // Fatal shares the Error prefix, and Debug, below, shares Warn.
            Assert.Equal("Error: f", HostLog(l => l.Fatal("f")));
            Assert.Equal("Error: f System.Exception: x", HostLog(l => l.Fatal(new Exception("x"), "f")));
            Assert.Equal("Warn: d", HostLog(l => l.Debug("d")));
        }

        [Fact]
        public void RendersWithGivenProviderElseCurrentCulture()
        {
            // de-DE uses a comma as its decimal separator, so 1.5 renders as 1,5.
            Assert.Equal("Info: 1,5", HostLog(l => l.Information("{V}", 1.5), new CultureInfo("de-DE")));
            var culture = CultureInfo.CurrentCulture;
            // The culture is restored in finally so that a failing assertion leaves no fr-FR
            // culture behind for other tests.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                Assert.Equal("Info: 2,5", HostLog(l => l.Information("{V}", 2.5)));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
