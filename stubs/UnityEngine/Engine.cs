// Stand-in for Unity's engine services that src/ calls: Screen, Time, Random, Application, Input,
// PlayerPrefs, Resources, Sprite, AudioClip, AudioSource, WaitForSeconds and AsyncOperation.
// Not Unity's code. There is no sound device: an AudioSource prints a line when it plays or stops.
// Input.mousePosition can be set, by the example that sends the player's input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        /// <summary>The screen the host started with.</summary>
        public static Resolution currentResolution
        {
            get { return new Resolution { width = Host.Width, height = Host.Height }; }
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1f;

        public static float time
        {
            get { return (float)Host.ScaledTime; }
        }

        public static float realtimeSinceStartup
        {
            get { return (float)Host.RealTime; }
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>From min up to max, never max.</summary>
        public static int Range(int min, int max)
        {
            return min < max ? generator.Next(min, max) : min;
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Host.QuitRequested = true;
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
    }

    /// <summary>
    /// Ints kept as key=value lines in a small file: $PLAYERPREFS_FILE, else PlayerPrefs.txt in the
    /// folder the program starts from.
    /// </summary>
    public static class PlayerPrefs
    {
        static string FilePath
        {
            get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt"; }
        }

        static Dictionary<string, int> Read()
        {
            var values = new Dictionary<string, int>();
            if (!File.Exists(FilePath)) return values;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int cut = line.LastIndexOf('=');
                if (cut > 0 && int.TryParse(line.Substring(cut + 1), out int value)) values[line.Substring(0, cut)] = value;
            }
            return values;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Read().TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// Loads from the Resources folder beside the program: an asset is named after its file,
    /// extension aside.
    /// </summary>
    public static class Resources
    {
        static string Folder(string path)
        {
            return Path.Combine(AppContext.BaseDirectory, "Resources", path);
        }

        static Object Asset(string name, Type type)
        {
            Object asset = (Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string folder = Path.GetDirectoryName(Folder(path));
            string name = Path.GetFileName(path);
            bool found = Directory.Exists(folder)
                         && Directory.GetFiles(folder).Any(file => Path.GetFileNameWithoutExtension(file) == name);
            return found ? Asset(name, systemTypeInstance) : null;
        }

        /// <summary>The folder's assets, sorted by file name.</summary>
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            string folder = Folder(path);
            if (!Directory.Exists(folder)) return new Object[0];
            return Directory.GetFiles(folder)
                            .Select(file => Path.GetFileNameWithoutExtension(file))
                            .OrderBy(name => name, StringComparer.Ordinal)
                            .Select(name => Asset(name, systemTypeInstance))
                            .ToArray();
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }

        static string Name(AudioClip audioClip)
        {
            return audioClip == null ? "(no clip)" : audioClip.name;
        }

        public void PlayOneShot(AudioClip audioClip)
        {
            Console.WriteLine("audio: " + gameObject.name + " plays " + Name(audioClip));
        }

        public void Play()
        {
            Console.WriteLine("audio: " + gameObject.name + " plays " + Name(clip) + " (music)");
        }

        public void Stop()
        {
            Console.WriteLine("audio: " + gameObject.name + " stops");
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// A scene loading in the background: progress climbs to 0.9f and holds there while
    /// allowSceneActivation is false; once it is true, the scene switches on the next frame.
    /// </summary>
    public class AsyncOperation
    {
        internal readonly string sceneName;
        internal int frames;
        internal bool activating;

        internal AsyncOperation(string sceneName)
        {
            this.sceneName = sceneName;
        }

        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get; internal set; }

        public float progress
        {
            get { return isDone ? 1f : frames >= 3 ? 0.9f : frames * 0.3f; }
        }
    }
}
