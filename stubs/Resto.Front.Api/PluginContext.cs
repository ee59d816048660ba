// Stand-in for the iikoFront host's Front API: only the members this plug-in calls.
// Standing in for the host's log file, each call writes its level and message to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
