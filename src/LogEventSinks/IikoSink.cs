using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks;

public class IikoSink(IFormatProvider? formatProvider) : ILogEventSink
{
    private readonly IFormatProvider? _formatProvider = formatProvider;

    public void Emit(LogEvent logEvent)
    {
        var message = logEvent.RenderMessage(_formatProvider);
        // Error and Fatal go to Error and Information to Info; Verbose, Debug and Warning go to
        // Warn.
        if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
        {
            // Only Error and Fatal events pass on the exception; for other levels it is dropped and
            // only the rendered message is logged.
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
            PluginContext.Log.Warn(message);
        }
    }
}
