// Stand-in servers' log: one line per request on the console.
using System;

namespace Server
{
    public static class Log
    {
        private static readonly object Lock = new object();

        public static void Line(string server, string text)
        {
            lock (Lock)
                Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {server}: {text}");
        }
    }
}
