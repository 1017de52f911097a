// Stand-in for the POS terminal's plug-in API, which the terminal hands its plug-ins and no registry
// serves. Its log writes each entry as one line on standard output: the level, then the message.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Error(string message, Exception exception)
            {
                Console.WriteLine("ERROR " + message + " " + exception.Message);
            }

            public static void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public static void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public static void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }
        }
    }
}
