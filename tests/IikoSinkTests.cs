/*
 * Captures what IikoSink writes to the host log by redirecting Console.Out, where the host log
 * prints, into a StringWriter and compares it with expected lines.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests;

public class IikoSinkTests
{
    /// <summary>
    /// Logs through the sink as a plug-in builds it and returns what the host log printed.
    /// </summary>
    private static string HostLogOf(Action<ILogger> log, IFormatProvider? formatProvider = null)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(formatProvider).CreateLogger();
            log(logger);
        }
        finally
        {
            // Restored in finally so later tests print to the real console even if logging throws.
            Console.SetOut(console);
        }
        // Normalised to \n so expected strings match on every platform.
        return output.ToString().ReplaceLineEndings("\n");
    }

    [Fact]
    public void WritesEventsIntoHostLog()
    {
        var output = HostLogOf(log =>
        {
            log.Information("Ratio {Ratio}", 1.5);
            log.Error(new TimeoutException("No answer"), "Order {OrderId} failed", 43);
        }, new CultureInfo("de-DE"));

        // de-DE renders 1.5 as 1,5; the exception text follows the message after a space.
        Assert.Equal("INFO Ratio 1,5\nERROR Order 43 failed System.TimeoutException: No answer\n", output);
    }

    [Fact]
    public void MapsLevelsToHostLog()
    {
        var output = HostLogOf(log =>
        {
            log.Verbose("v");
            log.Debug("d");
            log.Warning("w");
            log.Error("e");
            log.Fatal(new TimeoutException("t"), "f");
        });

        // Verbose and Debug map to WARN, Fatal to ERROR.
        Assert.Equal("WARN v\nWARN d\nWARN w\nERROR e\nERROR f System.TimeoutException: t\n", output);
    }
}
