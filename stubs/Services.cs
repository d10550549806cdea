// Stand-in for the Unity engine (not Unity's code): screen, input, time, logging, scene loading,
// saved preferences and the Resources folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {

    /// <summary>
    /// Set by the host.
    /// </summary>
    public static class Screen {
        public static int width = 1920;
        public static int height = 1080;
    }

    /// <summary>
    /// Set by the host.
    /// </summary>
    public static class Input {
        public static Vector3 mousePosition;
    }

    public static class Time {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public static class Random {
        static readonly System.Random random = new System.Random();

        public static float Range(float min, float max) {
            return min + (float)random.NextDouble() * (max - min);
        }
    }

    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }

        public static void LogError(object message) {
            Console.Error.WriteLine(message);
        }
    }

    public enum SystemLanguage { Unknown, English, French, Spanish, Chinese, Japanese, German, Italian, Russian, Korean }

    public static class Application {
        /// <summary>
        /// Read from the system's culture, which the LANG variable sets.
        /// </summary>
        public static SystemLanguage systemLanguage {
            get {
                string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                SystemLanguage result;
                return Enum.TryParse(CultureInfo.GetCultureInfo(language).EnglishName, out result) ? result : SystemLanguage.Unknown;
            }
        }

        /// <summary>
        /// Destroys every root object not kept by DontDestroyOnLoad, then builds the scene
        /// registered under sceneName.
        /// </summary>
        public static void LoadLevel(string sceneName) {
            foreach (GameObject root in EngineHost.objects.Where(o => o.transform.parent == null && !o.keep).ToList()) {
                Object.Destroy(root);
            }
            EngineHost.Scenes[sceneName]();
        }
    }

    /// <summary>
    /// Kept in a file beside the program, so values outlive it.
    /// </summary>
    public static class PlayerPrefs {
        static readonly string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static readonly Dictionary<string, string> values = File.Exists(path)
            ? File.ReadAllLines(path).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static void SetString(string key, string value) {
            values[key] = value;
        }

        public static string GetString(string key) {
            return values.TryGetValue(key, out string value) ? value : "";
        }

        public static bool HasKey(string key) {
            return values.ContainsKey(key);
        }

        public static void Save() {
            File.WriteAllLines(path, values.Select(p => p.Key + "\t" + p.Value));
        }
    }

    /// <summary>
    /// Loads from the Resources folder beside the program; the path has no file extension.
    /// </summary>
    public static class Resources {
        public static T Load<T>(string path) where T : Object {
            DirectoryInfo folder = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path)));
            FileInfo file = folder.Exists ? folder.GetFiles(Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null) {
                return null;
            }
            Object asset = typeof(T) == typeof(GameObject) ? new GameObject(Path.GetFileName(path), false) : (Object)Activator.CreateInstance(typeof(T));
            asset.name = Path.GetFileName(path);
            if (asset is TextAsset text) {
                text.text = File.ReadAllText(file.FullName);
            }
            return asset as T;
        }
    }
}
