// Stand-in for the Unity engine's frame loop, time and coroutines. Unity is not rebuilt: the host
// program (example/) calls Frame for each frame, as the engine's player loop would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;

        public static float timeScale = 1f;

        /// <summary>Scaled seconds since the start.</summary>
        public static float time => (float)now;

        public static float deltaTime { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame
    {
    }

    public static class EngineLoop
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public object wait;
            public double until;
            public long frame;
            public bool over;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static long frame;

        /// <summary>What the stand-ins reported: addresses opened, interstitials shown, the quit.</summary>
        public static readonly List<string> reports = new List<string>();

        /// <summary>Set by Application.Quit.</summary>
        public static bool quit;

        /// <summary>Empties the scene and the routines, sets time back to 0 and reads the settings file again.</summary>
        public static void Reset()
        {
            GameObject.scene.Clear();
            routines.Clear();
            reports.Clear();
            Time.now = 0;
            Time.timeScale = 1f;
            AudioListener.volume = 1f;
            quit = false;
            PlayerPrefs.Reload();
        }

        /// <summary>
        /// One frame of that many unscaled seconds: Start once, Update, the coroutines whose wait is
        /// over, LateUpdate, then the WaitForEndOfFrame routines in the order they were started.
        /// </summary>
        public static void Frame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.now += Time.deltaTime;
            List<MonoBehaviour> behaviours = Behaviours();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                b.Call("Start");
            }
            behaviours.ForEach(b => b.Call("Update"));
            foreach (Routine r in routines.Where(Ready).ToList())
            {
                Step(r);
            }
            Behaviours().ForEach(b => b.Call("LateUpdate"));
            foreach (Routine r in routines.Where(r => r.wait is WaitForEndOfFrame).ToList())
            {
                Step(r);
            }
            routines.RemoveAll(r => r.over);
        }

        public static void Report(string what)
        {
            reports.Add(what);
        }

        /// <summary>The downloads that coroutines wait for.</summary>
        public static WWW[] Downloads()
        {
            return routines.Where(r => !r.over).Select(r => r.wait).OfType<WWW>().ToArray();
        }

        internal static void LogException(Exception e)
        {
            Console.WriteLine(e.GetType().Name + ": " + e.Message);
        }

        internal static void StartRoutine(MonoBehaviour owner, IEnumerator body)
        {
            var r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Step(r);
        }

        internal static void StopRoutines(MonoBehaviour owner)
        {
            routines.Where(r => r.owner == owner).ToList().ForEach(r => r.over = true);
        }

        static List<MonoBehaviour> Behaviours()
        {
            return GameObject.scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        static bool Ready(Routine r)
        {
            if (r.frame == frame || r.wait is WaitForEndOfFrame)
            {
                return false;
            }
            if (r.wait is WaitForSeconds)
            {
                return Time.now >= r.until;
            }
            return !(r.wait is WWW www) || www.isDone;
        }

        static void Step(Routine r)
        {
            if (r.over)
            {
                return;
            }
            try
            {
                if (!r.body.MoveNext())
                {
                    r.over = true;
                    return;
                }
                r.wait = r.body.Current;
                r.frame = frame;
                if (r.wait is WaitForSeconds w)
                {
                    r.until = Time.now + w.seconds;
                }
            }
            catch (Exception e)
            {
                LogException(e);
                r.over = true;
            }
        }
    }
}
