// Stand-in for the game engine's UnityEngine.PlayerPrefs: key-value settings kept in a JSON file
// (PlayerPrefs.json) under Application.persistentDataPath, written on each change.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public class PlayerPrefs
    {
        static readonly object s_Lock = new object();
        static Dictionary<string, object> s_Values;
        static string s_File;

        // The values of the file under the current persistent folder (read again when the folder changes).
        static Dictionary<string, object> Values()
        {
            string file = Application.persistentDataPath + "/PlayerPrefs.json";
            if (s_Values != null && s_File == file) return s_Values;
            s_File = file;
            s_Values = new Dictionary<string, object>();
            if (File.Exists(file))
            {
                using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                    foreach (JsonProperty p in doc.RootElement.EnumerateObject())
                    {
                        if (p.Value.ValueKind == JsonValueKind.String) s_Values[p.Name] = p.Value.GetString();
                        else if (p.Value.ValueKind == JsonValueKind.Number)
                            s_Values[p.Name] = p.Value.TryGetInt32(out int i) ? (object)i : (float)p.Value.GetDouble();
                    }
            }
            return s_Values;
        }

        static void Save()
        {
            File.WriteAllText(s_File, JsonSerializer.Serialize(s_Values));
        }

        public static bool HasKey(string key)
        {
            lock (s_Lock) return key != null && Values().ContainsKey(key);
        }

        // The int stored under the key; 0 when there is none or it holds another type.
        public static int GetInt(string key)
        {
            lock (s_Lock) return key != null && Values().TryGetValue(key, out object v) && v is int i ? i : 0;
        }

        // The string stored under the key; "" when there is none or it holds another type.
        public static string GetString(string key)
        {
            lock (s_Lock) return key != null && Values().TryGetValue(key, out object v) && v is string s ? s : "";
        }

        public static void SetString(string key, string value)
        {
            lock (s_Lock)
            {
                Values()[key] = value ?? "";
                Save();
            }
        }

        public static void DeleteKey(string key)
        {
            lock (s_Lock)
            {
                if (key != null && Values().Remove(key)) Save();
            }
        }
    }
}
