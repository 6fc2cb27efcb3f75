// Stand-in for the point-of-sale host's plugin API: the host writes these calls to the plug-in's
// log; this writes one line a call to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception)
        {
            Console.WriteLine("Error: " + message + " " + exception);
        }

        public void Error(string message)
        {
            Console.WriteLine("Error: " + message);
        }

        public void Info(string message)
        {
            Console.WriteLine("Info: " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("Warn: " + message);
        }
    }
}
