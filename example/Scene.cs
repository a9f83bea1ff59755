// The host's part, which Unity does for the game: the scene that menu looks up, the inspector's
// wiring of menu's public fields, the frame loop, the button presses and a print of the screen.
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>The fixed frame step: 64 frames a second.</summary>
    public const float Step = 1f / 64;

    // Public fields of menu whose object has another name than the field.
    static readonly Dictionary<string, string> renamed = new Dictionary<string, string> { ["MainCamera"] = "Camera", ["Zaman"] = "zaman", ["myRigidbody"] = "Motor" };

    /// <summary>Builds the scene and returns its menu; Start runs on the first frame.</summary>
    public static menu Build()
    {
        new GameObject("canbar").AddComponent<EnergyBar>();
        var motor = new GameObject("Motor");
        motor.transform.position = new Vector3(1049.695f, 86.03435f, 1009.379f);
        motor.transform.rotation = Quaternion.Euler(359.9565f, 91.50124f, 359.6f);
        // The engine sound is off until a level is played.
        var engine = motor.AddComponent<AudioSource>();
        engine.enabled = false;
        motor.AddComponent<MotorControl>().audioSource = engine;
        var camera = new GameObject("Camera");
        camera.transform.position = new Vector3(1052.997f, 86.53435f, 1011.565f);
        camera.AddComponent<kamerakontrol>().hedef = motor.transform;
        camera.AddComponent<tamekranreklam>();
        new GameObject("Player").AddComponent<kopekzarar>();
        foreach (string name in new[] { "tiklamasesi", "go", "goo" })
        {
            new GameObject(name).AddComponent<AudioSource>();
        }
        for (int n = 2; n <= 30; n++)
        {
            Put("l" + n, typeof(Button));
            Put("Text" + n, typeof(Text));
        }
        var m = new GameObject("menu").AddComponent<menu>();
        foreach (FieldInfo field in typeof(menu).GetFields())
        {
            string name = renamed.GetValueOrDefault(field.Name, field.Name);
            if (field.Name.StartsWith("bonusl"))
            {
                // A level layout is a prefab: an asset, not in the scene until instantiated.
                var prefab = new GameObject("Level" + field.Name.Substring(6));
                UnityEngine.Object.Destroy(prefab);
                field.SetValue(m, prefab.transform);
            }
            else if (field.FieldType == typeof(Sprite))
            {
                field.SetValue(m, new Sprite { name = field.Name });
            }
            else if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(m, GameObject.Find(name) ?? new GameObject(name));
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
            {
                field.SetValue(m, Put(name, field.FieldType));
            }
        }
        m.terrain.terrainData = new TerrainData(4, 6);
        float[,,] paint = m.terrain.terrainData.GetAlphamaps(0, 0, 4, 4);
        for (int x = 0; x < 4; x++)
        {
            for (int y = 0; y < 4; y++)
            {
                paint[x, y, 1] = 1f;
            }
        }
        m.terrain.terrainData.SetAlphamaps(0, 0, paint);
        m.rategoster += shown => EngineLoop.Report("rategoster raised: " + shown);
        m.othergoster += shown => EngineLoop.Report("othergoster raised: " + shown);
        return m;
    }

    // The component on the object of that name, made when it is not in the scene yet.
    static Component Put(string name, Type type)
    {
        GameObject go = GameObject.Find(name) ?? new GameObject(name);
        Component c = go.GetComponent(type) ?? go.AddComponent(type);
        if (c is Button button)
        {
            button.image = go.GetComponent<Image>() ?? go.AddComponent<Image>();
        }
        if (c is Canvas canvas)
        {
            canvas.enabled = name == "AnaMenu";
        }
        return c;
    }

    /// <summary>Runs frames for that many unscaled seconds, printing each text that changes on the way.</summary>
    public static void Wait(float seconds)
    {
        // The texts are all in the scene from the start: level layouts hold none.
        Text[] texts = Texts();
        var before = texts.ToDictionary(t => t, t => t.text);
        for (int i = (int)Math.Round(seconds / Step); i > 0; i--)
        {
            EngineLoop.Frame(Step);
            foreach (Text t in texts.Where(t => t.text != before[t]))
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0:F2} s  {1}: {2}", Time.time, t.gameObject.name, t.text));
                before[t] = t.text;
            }
        }
    }

    // The texts of the scene, but for the level buttons' numbers.
    static Text[] Texts()
    {
        return UnityEngine.Object.FindObjectsOfType<Text>().Where(t => !t.gameObject.name.StartsWith("Text")).ToArray();
    }

    /// <summary>Runs a frame, then one more each time the downloads that coroutines wait for have ended (10 s at most).</summary>
    public static void Settle()
    {
        var clock = Stopwatch.StartNew();
        EngineLoop.Frame(Step);
        while (EngineLoop.Downloads().Length > 0 && clock.ElapsedMilliseconds < 10000)
        {
            Thread.Sleep(10);
            if (EngineLoop.Downloads().All(w => w.isDone))
            {
                EngineLoop.Frame(Step);
            }
        }
    }

    /// <summary>
    /// "NAME" or "NAME NUMBER" presses menu's public method of that name, then the frame goes on;
    /// "wait SECONDS" runs frames. False, with a message, for a line it can't run.
    /// </summary>
    public static bool Run(menu m, string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (words.Length == 2 && words[0] == "wait")
            {
                Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                return true;
            }
            MethodInfo method = typeof(menu).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .FirstOrDefault(x => x.Name == words.FirstOrDefault() && x.GetParameters().Length == words.Length - 1);
            if (method == null)
            {
                Console.WriteLine("unknown command: " + line);
                return false;
            }
            method.Invoke(m, words.Skip(1).Select(w => Convert.ChangeType(w, method.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture)).ToArray());
            EngineLoop.Frame(Step);
            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine("could not run '" + line + "': " + (e.InnerException ?? e).Message);
            return false;
        }
    }

    /// <summary>The screen as text, and what the stand-ins reported since the last print.</summary>
    public static string Screen(menu m)
    {
        var s = new StringBuilder();
        s.AppendLine("canvases: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<Canvas>().Where(c => c.enabled).Select(c => c.gameObject.name)));
        foreach (Text t in Texts().Where(t => t.text != string.Empty))
        {
            s.AppendLine("  " + t.gameObject.name + ": " + t.text);
        }
        s.AppendLine("energy bar: " + GameObject.Find("canbar").GetComponent<EnergyBar>()._valueCurrent);
        s.AppendLine("levels open: 1 " + string.Join(" ", Enumerable.Range(2, 29).Where(n => GameObject.Find("l" + n).GetComponent<Button>().interactable)));
        s.AppendLine("sound icon: " + m.Soundbtno.sprite?.name + ", steering icon: " + m.sensor.sprite?.name + ", map: " + m.mapresim.sprite?.name);
        float[,,] paint = m.terrain.terrainData.GetAlphamaps(0, 0, 1, 1);
        s.AppendLine("terrain paint on layer " + Enumerable.Range(0, paint.GetLength(2)).OrderByDescending(k => paint[0, 0, k]).First());
        s.AppendLine("camera: " + GameObject.Find("Camera").transform.position);
        s.AppendLine("level clones: " + string.Join(", ", UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject.name).Where(n => n.EndsWith("(Clone)"))));
        s.AppendLine("promo button: " + (m.reklambuton.enabled ? "enabled" : "disabled") + ", shows " + Show(m.reklambuton.image.sprite) + "; full-screen promo button shows " + Show(m.tamekranbutton.image.sprite));
        foreach (string report in EngineLoop.reports)
        {
            s.AppendLine("* " + report);
        }
        EngineLoop.reports.Clear();
        return s.ToString();
    }

    static string Show(Sprite sprite)
    {
        if (sprite == null)
        {
            return "nothing";
        }
        return sprite.texture == null ? sprite.name : "a downloaded " + sprite.texture.width + "x" + sprite.texture.height + " image";
    }
}
