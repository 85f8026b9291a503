/*
 * Forwards Serilog events to the host plugin log, rendering messages with the given format
 * provider or the current culture and mapping each level to an Error, Info or Warn call.
 */
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);

            // The early returns keep each event logged only once.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
                return;
            }

            // Verbose, Debug and Fatal events all land here as warnings.
            Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
