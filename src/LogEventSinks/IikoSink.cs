/*
 * Forwards Serilog events to the Resto front API plugin log by mapping levels. Error stays Error,
 * and carries its exception when one is attached. Information becomes Info. Every other level,
 * Verbose, Debug and Fatal included, is written as Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;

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
            var message = logEvent.RenderMessage(_formatProvider);

            // An exception attached to a non-Error event is dropped; only the rendered message is
            // passed on.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(message);
            }
            else
                Resto.Front.Api.PluginContext.Log.Warn(message);
        }
    }
}
