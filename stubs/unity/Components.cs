// Stand-in for Unity's built-in components, assets and services, as plain data. Unity is not
// rebuilt: sound, physics, rendering and the terrain's look are held as values, not produced.
using System;

namespace UnityEngine
{
    public class Canvas : Behaviour
    {
    }

    public class Camera : Behaviour
    {
    }

    public class Animator : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
    }

    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int width { get; }

        public int height { get; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture };
        }
    }

    public class Terrain : Behaviour
    {
        public TerrainData terrainData;
    }

    /// <summary>The terrain's paint: a weight for each texture layer at each point, indexed [x, y, layer].</summary>
    public class TerrainData : Object
    {
        readonly float[,,] alphamaps;

        public TerrainData(int resolution, int layers)
        {
            alphamaps = new float[resolution, resolution, layers];
        }

        public int alphamapWidth => alphamaps.GetLength(0);

        public int alphamapHeight => alphamaps.GetLength(1);

        public float[,,] GetAlphamaps(int x, int y, int width, int height)
        {
            var map = new float[width, height, alphamaps.GetLength(2)];
            Copy(alphamaps, x, y, map, 0, 0, width, height);
            return map;
        }

        public void SetAlphamaps(int x, int y, float[,,] map)
        {
            Copy(map, 0, 0, alphamaps, x, y, map.GetLength(0), map.GetLength(1));
        }

        static void Copy(float[,,] from, int fx, int fy, float[,,] to, int tx, int ty, int width, int height)
        {
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    for (int k = 0; k < from.GetLength(2); k++)
                    {
                        to[tx + i, ty + j, k] = from[fx + i, fy + j, k];
                    }
                }
            }
        }
    }

    public static class Application
    {
        /// <summary>Reports the address it would open.</summary>
        public static void OpenURL(string url)
        {
            EngineLoop.Report("opened " + url);
        }

        /// <summary>Ends the host program, which checks EngineLoop.quit.</summary>
        public static void Quit()
        {
            EngineLoop.quit = true;
            EngineLoop.Report("quit");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Caching
    {
        /// <summary>There is no asset-bundle cache here.</summary>
        public static bool CleanCache()
        {
            return true;
        }
    }
}
