// What every test starts from: the example's scene with no saved settings, launched through its
// first frame, with HttpClient pointed at the promo stand-in on loopback, so nothing reaches the network.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest
{
    static readonly string site = Directory.CreateTempSubdirectory("promo").FullName;
    static readonly int port = StartPromo();

    protected menu m;

    protected GameTest()
    {
        Launch();
    }

    static int StartPromo()
    {
        Directory.CreateDirectory(Path.Combine(site, "p"));
        File.Copy(Path.Combine(AppContext.BaseDirectory, "reklam.png"), Path.Combine(site, "p", "reklam.png"));
        return PromoServer.Start(site, 0);
    }

    /// <summary>Starts the game anew: no settings, no promo page, `before` run on the built scene, then Start and its downloads.</summary>
    protected void Launch(Action before = null)
    {
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
        File.Delete("playerprefs.json");
        File.Delete(Path.Combine(site, "p", "kodlar.html"));
        EngineLoop.Reset();
        m = Scene.Build();
        before?.Invoke();
        Scene.Settle();
    }

    protected static void Page(string fields)
    {
        File.WriteAllText(Path.Combine(site, "p", "kodlar.html"), "test page\u00f6" + fields);
    }

    protected void Do(params string[] lines)
    {
        foreach (string line in lines)
        {
            Assert.True(Scene.Run(m, line), line);
        }
    }

    /// <summary>Presses the level's button and waits out the countdown.</summary>
    protected void Play(int level)
    {
        Do("l" + level + "Button", "wait 6.1");
    }

    protected void Finish()
    {
        Do("gerisayhazir", "wait 3.5");
    }

    protected static string Text(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    protected static string[] Clones()
    {
        return UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject.name).Where(n => n.EndsWith("(Clone)")).ToArray();
    }

    /// <summary>The terrain's paint on each layer at one point.</summary>
    protected float[] Paint()
    {
        float[,,] map = m.terrain.terrainData.GetAlphamaps(0, 0, 1, 1);
        return Enumerable.Range(0, 6).Select(k => map[0, 0, k]).ToArray();
    }

    /// <summary>How often the stand-ins reported this since the last call; the reports are then cleared.</summary>
    protected static int Reported(string what)
    {
        int count = EngineLoop.reports.Count(r => r == what);
        EngineLoop.reports.Clear();
        return count;
    }

    protected static Vector3 CameraAt => GameObject.Find("Camera").transform.position;

    protected static void Near(float x, float y, float z, Vector3 v)
    {
        Assert.Equal(x, v.x, 0.02f);
        Assert.Equal(y, v.y, 0.02f);
        Assert.Equal(z, v.z, 0.02f);
    }
}
