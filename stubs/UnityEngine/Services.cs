// Stand-in for Unity's services used by the scripts: Debug (to standard output), Resources,
// Application, WWW.EscapeURL, PlayerPrefs (one JSON file in a folder that UNITY_PREFS_DIR can
// move), JsonUtility (handing on to System.Text.Json) and the script attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
            EngineHost.Errors.Add(Convert.ToString(message));
        }

        public static void LogException(Exception e)
        {
            Console.WriteLine("Exception: " + e);
            EngineHost.Errors.Add(e.ToString());
        }

        /// <summary>
        /// Draws nothing in this stub; Unity draws the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end) { }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        private const int sheetSize = 128;

        /// <summary>What the scene put under that path, else null.</summary>
        public static Object Load(string path) { return assets.TryGetValue(path, out Object o) ? o : null; }

        /// <summary>The stand-in's side of an asset folder: the scene puts an object under a path.</summary>
        public static void Add(string path, Object asset) { assets[path] = asset; }

        /// <summary>A sheet of blank placeholders named "&lt;sheet file&gt;_&lt;n&gt;".</summary>
        public static T[] LoadAll<T>(string path) where T : Object, new()
        {
            string file = path.Substring(path.LastIndexOf('/') + 1);
            T[] all = new T[sheetSize];
            for (int i = 0; i < sheetSize; i++) all[i] = new T { name = file + "_" + i };
            return all;
        }

        internal static void Reset() { assets.Clear(); }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public static class Application
    {
        /// <summary>Reachable unless a test says otherwise.</summary>
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        public static readonly List<string> openedURLs = new List<string>();

        /// <summary>Only logs the address; no browser opens.</summary>
        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Debug.Log("OpenURL: " + url);
        }

        internal static void Reset()
        {
            internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            openedURLs.Clear();
        }
    }

    public class WWW
    {
        public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, string> values;

        private static string FilePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("UNITY_PREFS_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d-standin");
                return Path.Combine(dir, "playerprefs.json");
            }
        }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                    values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath)) : new Dictionary<string, string>();
                return values;
            }
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        /// <summary>
        /// This stub writes the file on every SetString, unlike Unity, which keeps changes in
        /// memory until Save is called or the application quits.
        /// </summary>
        public static void SetString(string key, string value) { Values[key] = value; Save(); }
        public static string GetString(string key, string defaultValue = "") { return Values.TryGetValue(key, out string v) ? v : defaultValue; }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        /// <summary>Forgets the cache; the file is read again on next use.</summary>
        internal static void Reset() { values = null; }
    }

    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        /// <summary>
        /// System.Text.Json writes public properties and skips private [SerializeField] fields,
        /// unlike Unity's JsonUtility, which writes public and [SerializeField] fields and no
        /// properties.
        /// </summary>
        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), options); }

        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, options); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RuntimeInitializeOnLoadMethodAttribute : Attribute { }
}
