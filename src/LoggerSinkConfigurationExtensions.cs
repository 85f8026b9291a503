/*
 * Lets a Serilog sink configuration attach the host-log sink by a single call.
 */
using System;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // A null format provider makes the sink fall back to the current culture for each
            // event.
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider));
        }
    }
}
