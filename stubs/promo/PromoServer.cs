// Stand-in for the promo server that the game asks for its promo page and images at
// http://promo.example/...; that server can't be had here. It serves the files of a folder on
// 127.0.0.1, answering the requests that an HTTP client sends to a proxy by the path of the
// address, and 404 for a file it doesn't hold. Start: dotnet run --project stubs/promo -- PORT [FOLDER]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public static class PromoServer
{
    public static void Main(string[] args)
    {
        int port = Start(args.Length > 1 ? args[1] : "stubs/promo/www", int.Parse(args[0]));
        Console.WriteLine("promo stand-in serving on 127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Serves the folder on 127.0.0.1 at that port (0 picks a free one); returns the port.</summary>
    public static int Start(string folder, int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                TcpClient client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Answer(client, folder));
            }
        });
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    static void Answer(TcpClient client, string folder)
    {
        using (client)
        {
            NetworkStream stream = client.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            // "GET http://promo.example/p/kodlar.html HTTP/1.1", then the headers up to a blank line.
            string target = reader.ReadLine().Split(' ')[1];
            while (reader.ReadLine() is string header && header != string.Empty)
            {
            }
            string path = Uri.UnescapeDataString(new Uri(new Uri("http://promo.example"), target).AbsolutePath);
            string file = Path.Combine(folder, path.TrimStart('/'));
            bool found = File.Exists(file);
            byte[] body = found ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("not found");
            string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
            stream.Write(Encoding.ASCII.GetBytes(head));
            stream.Write(body);
        }
    }
}
