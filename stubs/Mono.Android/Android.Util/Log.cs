// Stand-in for android.util.Log: the log lines (logcat) are kept for the phone and tests.
using System.Collections.Generic;

namespace Android.Util
{
    public static class Log
    {
        static readonly List<string> lines = new List<string>();

        /// <summary>Every line logged so far, as "I/tag: message".</summary>
        public static IReadOnlyList<string> Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        static int Write(string level, string tag, string msg)
        {
            lock (lines)
                lines.Add(level + "/" + tag + ": " + msg);
            return msg?.Length ?? 0;
        }
    }
}
