// A plain stand-in for the Docker Engine, for the tests and the example; it is NOT the engine.
// It listens on a unix socket. A request asking to upgrade the connection (Connection: Upgrade,
// Upgrade: tcp) gets "101 UPGRADED", then every byte read is echoed back until the client shuts
// down its sending side, and the connection is closed. Any other request gets a 404 with an
// engine-shaped JSON error body, and the connection is closed.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace DockerEngineStandIn
{
    /// <summary>
    /// Serves the stand-in; <see cref="RunAsync"/> lets tests run it in-process.
    /// </summary>
    public static class EngineStandIn
    {
        public static async Task Main(string[] args)
        {
            var run = RunAsync(args[0], CancellationToken.None);
            Console.WriteLine($"Docker Engine stand-in listening on unix://{args[0]}");
            await run;
        }

        /// <summary>
        /// Listens on <paramref name="socketPath"/> until cancelled. The socket is bound and
        /// listening by the time this method returns its task.
        /// </summary>
        public static async Task RunAsync(string socketPath, CancellationToken cancellationToken)
        {
            File.Delete(socketPath);
            using var listener = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
            listener.Bind(new UnixDomainSocketEndPoint(socketPath));
            listener.Listen();
            try
            {
                while (true)
                {
                    _ = ServeAsync(await listener.AcceptAsync(cancellationToken));
                }
            }
            finally
            {
                File.Delete(socketPath);
            }
        }

        private static async Task ServeAsync(Socket socket)
        {
            using var stream = new NetworkStream(socket, ownsSocket: true);
            try
            {
                var head = await ReadHeadAsync(stream);
                if (head is null)
                {
                    return;
                }

                var lines = head.Split("\r\n");
                var target = lines[0].Split(' ')[1];
                var headers = lines
                    .Skip(1)
                    .Select(line => line.Split(':', 2))
                    .Where(pair => pair.Length == 2)
                    .ToLookup(pair => pair[0].Trim(), pair => pair[1].Trim(), StringComparer.OrdinalIgnoreCase);

                if (int.TryParse(headers["Content-Length"].FirstOrDefault(), out var length))
                {
                    await stream.ReadExactlyAsync(new byte[length]);
                }

                var upgrade =
                    headers["Connection"].SelectMany(v => v.Split(',')).Any(t => t.Trim().Equals("Upgrade", StringComparison.OrdinalIgnoreCase))
                    && headers["Upgrade"].Any(v => v.Equals("tcp", StringComparison.OrdinalIgnoreCase));

                if (upgrade)
                {
                    await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 101 UPGRADED\r\nConnection: Upgrade\r\nUpgrade: tcp\r\n\r\n"));
                    // Echoes until the client shuts down its sending side; disposing then closes.
                    await stream.CopyToAsync(stream);
                }
                else
                {
                    var body = JsonSerializer.SerializeToUtf8Bytes(new { message = $"page not found: {target}" });
                    await stream.WriteAsync(Encoding.ASCII.GetBytes(
                        $"HTTP/1.1 404 Not Found\r\nContent-Type: application/json\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n"));
                    await stream.WriteAsync(body);
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        /// <summary>
        /// Reads byte by byte up to the blank line, so nothing after the head is consumed.
        /// Returns null if the connection closes first.
        /// </summary>
        private static async Task<string> ReadHeadAsync(Stream stream)
        {
            var head = new StringBuilder();
            var b = new byte[1];
            while (head.Length < 4 || head.ToString(head.Length - 4, 4) != "\r\n\r\n")
            {
                if (await stream.ReadAsync(b) == 0)
                {
                    return null;
                }

                head.Append((char)b[0]);
            }

            return head.ToString();
        }
    }
}
