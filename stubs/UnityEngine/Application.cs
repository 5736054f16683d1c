// Stand-in for the Unity engine: application, PlayerPrefs, Debug and Handheld, as the game calls them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        // this is a phone build
        public static bool isEditor { get { return false; } }

        public static void LoadLevel(string name) { Player.LoadLevel(name); }

        public static void Quit() { Player.quit = true; }
    }

    // kept in the text file named by PLAYERPREFS (default PlayerPrefs.txt), one "key type value" a line
    public static class PlayerPrefs
    {
        static string path;
        static Dictionary<string, object> VALUES;

        public static int GetInt(string key) { return Values().TryGetValue(key, out var value) && value is int i ? i : 0; }

        public static float GetFloat(string key) { return Values().TryGetValue(key, out var value) && value is float f ? f : 0f; }

        public static void SetInt(string key, int value) { Set(key, value); }

        public static void SetFloat(string key, float value) { Set(key, value); }

        static Dictionary<string, object> Values()
        {
            var file = Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt";
            if (file == path)
                return VALUES;
            path = file;
            VALUES = new Dictionary<string, object>();
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    var parts = line.Split(' ');
                    if (parts.Length == 3)
                        VALUES[parts[0]] = parts[1] == "int" ? (object)int.Parse(parts[2]) : float.Parse(parts[2], CultureInfo.InvariantCulture);
                }
            return VALUES;
        }

        /// <summary>
        /// Rewrites the whole file on every SetInt or SetFloat, so values reach disk at once,
        /// whereas Unity's PlayerPrefs keep changes in memory and write them on Save or when the
        /// application quits.
        /// </summary>
        static void Set(string key, object value)
        {
            Values()[key] = value;
            var lines = new List<string>();
            foreach (var pair in VALUES)
                lines.Add(pair.Key + (pair.Value is int ? " int " : " float ") + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            File.WriteAllLines(path, lines);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Handheld
    {
        public static void Vibrate() { Console.WriteLine("(the phone vibrates)"); }
    }
}
