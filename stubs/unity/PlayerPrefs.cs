// Stand-in for Unity's PlayerPrefs: the saved settings, with Unity's defaults (0 and ""), kept in a
// plain file in the working directory so that progress survives a restart.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "playerprefs.json";

        // Each value is kept with its type in front: "i" for an int, "s" for a string.
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values => values ??= File.Exists(FileName)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FileName))
            : new Dictionary<string, string>();

        internal static void Reload()
        {
            values = null;
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Values.TryGetValue(key, out string v) && v[0] == 'i' ? int.Parse(v.Substring(1)) : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Values.TryGetValue(key, out string v) && v[0] == 's' ? v.Substring(1) : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Set(key, "i" + value);
        }

        public static void SetString(string key, string value)
        {
            Set(key, "s" + value);
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllText(FileName, JsonSerializer.Serialize(values));
        }
    }
}
