// Stand-in for Unity's WWW download: it downloads in the background with .NET's HttpClient, which
// follows the standard http_proxy setting. A coroutine that yields it resumes when it has ended.
using System;
using System.Buffers.Binary;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        byte[] bytes;
        string failure;
        volatile bool done;

        public WWW(string url)
        {
            Task.Run(async () =>
            {
                try
                {
                    using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
                    bytes = await client.GetByteArrayAsync(url);
                }
                catch (Exception e)
                {
                    failure = e.Message;
                }
                done = true;
            });
        }

        public bool isDone => done;

        /// <summary>Null on success, else what failed.</summary>
        public string error => done ? failure : null;

        /// <summary>The body as UTF-8 text.</summary>
        public string data => done && bytes != null ? Encoding.UTF8.GetString(bytes) : string.Empty;

        /// <summary>The downloaded PNG image, or null when the download failed or holds none.</summary>
        public Texture2D texture
        {
            get
            {
                if (!done || bytes == null || bytes.Length < 24 || Encoding.ASCII.GetString(bytes, 1, 3) != "PNG")
                {
                    return null;
                }
                return new Texture2D(BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(bytes.AsSpan(20)));
            }
        }
    }
}
