/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message text first and
 * then choosing a host log method from the event level.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;
using System.Globalization;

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
            // A null provider from the constructor falls back to the current culture at each call.
            string message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);

            // Only Error keeps the exception; Information maps to Info, and every other level,
            // including Debug, Warning and Fatal, goes to Warn.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level== LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
