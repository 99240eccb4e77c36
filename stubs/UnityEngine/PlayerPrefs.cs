// Stand-in for Unity's PlayerPrefs, written for this project: kept in memory, read from and written to
// PlayerPrefs.txt in the working directory.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, int> ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> strings { get; set; } = new Dictionary<string, string>();
        }

        private const string FileName = "PlayerPrefs.txt";
        private static Store store;

        private static Store Data
        {
            get
            {
                if (store == null)
                    store = File.Exists(FileName) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FileName)) : new Store();
                return store;
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Data.ints.TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Data.floats.TryGetValue(key, out float value) ? value : defaultValue;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Data.strings.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Data.ints[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            Data.floats[key] = value;
        }

        public static void SetString(string key, string value)
        {
            Data.strings[key] = value;
        }

        public static void DeleteAll()
        {
            store = new Store();
        }

        /// <summary>
        /// Nothing reaches the file unless Save is called; Unity also writes the prefs when the
        /// application quits.
        /// </summary>
        public static void Save()
        {
            File.WriteAllText(FileName, JsonSerializer.Serialize(Data));
        }
    }
}
