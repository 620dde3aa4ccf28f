using System;
using System.Diagnostics;

namespace EntityServices
{
    // Timing lines for the log: a label and the time that passed.
    public static class LogLineUtil
    {
        public static string Timing(string label, TimeSpan elapsed) => $"{label}: {elapsed.TotalMilliseconds:0} ms";

        public static string Timing(this string label, ref Stopwatch sw, bool restart = true)
        {
            if (sw == null) sw = new Stopwatch();
            var line = Timing(label, sw.Elapsed);
            if (restart) sw.Restart();
            return line;
        }
    }
}
