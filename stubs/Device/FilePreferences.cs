// Device stand-in: the phone's preferences, kept in a JSON file in the folder it is given.
using System.Globalization;
using System.Text.Json;

namespace DeviceStandIn
{
    class FilePreferences : IPreferences
    {
        readonly string file;
        readonly Dictionary<string, string> values;

        public FilePreferences(string folder)
        {
            Directory.CreateDirectory(folder);
            file = Path.Combine(folder, "preferences.json");
            values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new();
        }

        /// <summary>
        /// The sharedName argument is ignored here, so every key lives in one store, whereas MAUI
        /// keeps a separate container for each shared name.
        /// </summary>
        public bool ContainsKey(string key, string sharedName = null) => values.ContainsKey(key);

        public void Remove(string key, string sharedName = null)
        {
            values.Remove(key);
            Save();
        }

        public void Clear(string sharedName = null)
        {
            values.Clear();
            Save();
        }

        public void Set<T>(string key, T value, string sharedName = null)
        {
            values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            Save();
        }

        public T Get<T>(string key, T defaultValue, string sharedName = null) =>
            values.TryGetValue(key, out var value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;

        void Save() => File.WriteAllText(file, JsonSerializer.Serialize(values));
    }
}
