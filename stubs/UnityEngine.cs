// A stand-in for Unity, which is not rebuilt here: the members that src/ calls, and a frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                Player.routines.Add(routine);
            }
        }

        public T GetComponent<T>() => Player.scene.OfType<T>().FirstOrDefault();
    }

    public static class Player
    {
        internal static MonoBehaviour[] scene;
        internal static List<IEnumerator> routines = new();
        internal static int? next;
        internal static bool quit;

        // Runs frames until Quit, or until nothing is left to run.
        public static void Run(int first, params Func<MonoBehaviour[]>[] scenes)
        {
            next = first;
            quit = false;
            while (!quit && (next != null || routines.Count > 0))
            {
                if (next is int index)
                {
                    next = null;
                    routines.Clear();
                    scene = scenes[index]();
                    Send("Start");
                }
                Send("Update");
                // Unity honours yielded instructions such as WaitForSeconds, but this stub ignores
                // every yielded value and advances each routine exactly one step per frame.
                routines.RemoveAll(routine => !routine.MoveNext());
            }
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour behaviour in scene)
            {
                // Only non-public instance methods are found here. A public Start or Update is
                // never called, unlike Unity, which calls them whatever their access.
                behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
            }
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();

        public static void SetInt(string key, int value) => values[key] = value;

        public static int GetInt(string key) => values.GetValueOrDefault(key);
    }

    public static class Application
    {
        public static void Quit() => Player.quit = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Loaded at the next frame.
        public static void LoadScene(int sceneBuildIndex) => Player.next = sceneBuildIndex;
    }
}

namespace UnityEngine.Video
{
    public class VideoClip
    {
        public double length;
    }

    public class VideoPlayer : MonoBehaviour
    {
        public VideoClip clip;
        public bool isPrepared;
        public bool isPlaying;
        public double time;

        public void Prepare()
        {
            time = 0;
            isPrepared = true;
        }

        public void Play() => isPlaying = true;

        // A fixed step a frame.
        void Update()
        {
            if (isPlaying && (time += 0.25) >= clip.length)
            {
                isPlaying = false;
            }
        }
    }
}
