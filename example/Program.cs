/*
 * Builds a verbose Serilog logger that writes through IikoSink and logs events at five levels, two
 * with exceptions.
 */
#:project ../src/Plugin.Extension.csproj
using Plugin.Extension;
using Serilog;

using var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
// The :l format prints string values without quotes.
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Debug("Checking open orders");
logger.Warning("Order {OrderId} took {Seconds} s", 42, 1.5);
logger.Error(new TimeoutException("No answer"), "Order {OrderId} failed", 43);
logger.Fatal(new InvalidOperationException("Host is closing"), "Plug-in stopped");
