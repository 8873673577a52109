/*
 * Registers IikoSink with Serilog through a fluent extension method, so logger configuration can
 * route events to the plugin context log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension;

public static class LoggerSinkConfigurationExtensions
{
    /// <summary>
    ///     Пишет логи в iiko CM
    /// </summary>
    public static LoggerConfiguration IikoSink(
        this LoggerSinkConfiguration loggerConfiguration,
        IFormatProvider? formatProvider = null)
    {
        // Verbose lets every level through this sink; the logger's own minimum level still
        // applies.
        return loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose);
    }
}
