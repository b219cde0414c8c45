// Stand-in for the game engine's UnityEngine.Debug: the log goes to standard output.
using System;
using System.IO;

namespace UnityEngine
{
    public class Debug
    {
        // Where the log goes (standard output at the time of the call unless set).
        internal static TextWriter output;

        static void Write(string prefix, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            TextWriter w = output ?? Console.Out;
            lock (w) w.WriteLine(prefix + text);
        }

        public static void Log(object message) { Write("", message); }

        public static void LogError(object message) { Write("Error: ", message); }

        internal static void LogException(Exception e) { Write("Exception: ", e); }
    }
}
