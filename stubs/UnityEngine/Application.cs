// Stand-in for the game engine's UnityEngine.Application, RuntimePlatform and Screen: the desktop player
// on Windows, its data folder (the output folder's Data/), a writable persistent folder and the window size.
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsWebPlayer = 5,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
    }

    public class Application
    {
        static string s_PersistentDataPath;
        static volatile bool s_QuitRequested;

        // The folder the program runs from, with forward slashes and no trailing slash.
        internal static string outputFolder
        {
            get { return AppContext.BaseDirectory.Replace('\\', '/').TrimEnd('/'); }
        }

        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }

        public static string dataPath { get { return outputFolder + "/Data"; } }

        // A writable folder kept between runs (the player may point it elsewhere); created on first use.
        public static string persistentDataPath
        {
            get
            {
                string path = s_PersistentDataPath ?? outputFolder + "/PersistentData";
                Directory.CreateDirectory(path);
                return path;
            }
        }

        internal static void SetPersistentDataPath(string path)
        {
            s_PersistentDataPath = path == null ? null : path.Replace('\\', '/').TrimEnd('/');
        }

        // Asks the player to stop after the current frame.
        public static void Quit() { s_QuitRequested = true; }

        internal static bool quitRequested
        {
            get { return s_QuitRequested; }
            set { s_QuitRequested = value; }
        }
    }

    public class Screen
    {
        // The player window's size in pixels.
        internal static int s_Width = 1136;
        internal static int s_Height = 640;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }
    }
}
