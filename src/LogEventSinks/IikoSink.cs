/*
 * Forwards Serilog events to the iiko Front plugin log by rendering each message with the optional
 * format provider and mapping Serilog levels onto the plugin log's Error, Info and Warn methods.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider? _formatProvider;

        public IikoSink(IFormatProvider? formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // Property values are substituted into the template here; a null provider leaves their
            // formatting to Serilog's defaults.
            var message = logEvent.RenderMessage(_formatProvider);

            // Both Error and Fatal count as errors here, and the exception, when present, goes to
            // the overload that takes it.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // Verbose, Debug and Warning all land here as warnings, with any exception after
                // the message.
                PluginContext.Log.Warn(logEvent.Exception == null
                    ? message
                    : message + Environment.NewLine + logEvent.Exception);
            }
        }
    }
}
