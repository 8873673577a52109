// Stand-in for the POS host's API: only the log members this library calls. Each call prints one line
// to the console; a real plug-in is handed the host's own assembly instead.
using System;

namespace Resto.Front.Api;

public static class PluginContext
{
    public static PluginLog Log { get; } = new();
}

public class PluginLog
{
    public void Info(string message) => Console.WriteLine($"INFO {message}");

    public void Warn(string message) => Console.WriteLine($"WARN {message}");

    public void Error(string message) => Console.WriteLine($"ERROR {message}");

    public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");
}
