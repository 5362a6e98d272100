// Stand-in for UnityEngine.PlayerPrefs (Unity engine): string settings kept in a JSON file (Engine.PlayerPrefsPath).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public sealed class PlayerPrefs
    {
        private static Dictionary<string, string> values;

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    try
                    {
                        if (File.Exists(Engine.PlayerPrefsPath))
                        {
                            values = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Engine.PlayerPrefsPath)) ?? values;
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.LogWarning("PlayerPrefs file unreadable: " + e.Message);
                    }
                }
                return values;
            }
        }

        internal static void Reload()
        {
            values = null;
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string v) ? v : "";
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
            string path = Path.GetFullPath(Engine.PlayerPrefsPath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Each SetString rewrites the whole JSON file at once, while Unity keeps changes in
            // memory until PlayerPrefs.Save or the application quits.
            File.WriteAllText(path, JsonSerializer.Serialize(values, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
