/*
 * Adds a Serilog sink-configuration extension that registers an IikoSink, so configured log events
 * are forwarded to the host's plugin log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            // A null formatProvider is passed through unchanged, and the sink then renders
            // messages with the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
