// Stand-in for the game engine's UnityEngine.Debug: the log goes to standard output.
using System;
using System.IO;

namespace UnityEngine
{
    public class Debug
    {
        // Where the log goes (standard output unless the player sends it elsewhere).
        internal static TextWriter output = Console.Out;

        static void Write(string prefix, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            TextWriter w = output;
            lock (w) w.WriteLine(prefix + text);
        }

        public static void Log(object message) { Write("", message); }

        public static void LogError(object message) { Write("Error: ", message); }

        internal static void LogException(Exception e) { Write("Exception: ", e); }
    }
}
