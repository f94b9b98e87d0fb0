using System;

namespace jalvetra
{
    /// <summary>
    /// The app's log: errors always, traces and dumps when their flag is set. Lines go to the
    /// standard error stream so they never mix with what a screen shows.
    /// </summary>
    public static class Logger
    {
        public static bool TRACE = false;
        public static bool DUMP = false;

        public static void error(string tag, string msg)
        {
            Console.Error.WriteLine("E/" + tag + ": " + msg);
        }

        public static void error(string tag, string msg, Exception e)
        {
            error(tag, msg + (e == null ? "" : ": " + e));
        }

        public static void trace(string tag, string msg)
        {
            if (TRACE) Console.Error.WriteLine("T/" + tag + ": " + msg);
        }

        public static void dump(string tag, string msg)
        {
            if (DUMP) Console.Error.WriteLine("D/" + tag + ": " + msg);
        }
    }
}
