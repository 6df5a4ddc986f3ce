/*
 * Runs each test against a server started by EngineStandIn.RunAsync on a fresh unix socket,
 * reached through an HttpClient over NativeHttpHandler. xUnit creates a new instance per test, so
 * each test gets its own socket, server and client. Dispose tears them down by cancelling the
 * shared token. One test upgrades a connection and half-closes it through the socket HijackScope
 * exposes; the other sends a plain request outside any scope.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Docker.DotNet.Handler.Abstractions;
using Docker.DotNet.Models;
using Docker.DotNet.NativeHttp;
using DockerEngineStandIn;
using Xunit;

namespace Docker.DotNet.Tests
{
    /// <summary>
    /// Goes through the native handler to the engine stand-in, run in-process on a temporary
    /// unix socket.
    /// </summary>
    public sealed class NativeHttpTests : IDisposable
    {
        // Bounds every await (and the stand-in) so a failure cannot hang the run.
        private readonly CancellationTokenSource _timeout = new(TimeSpan.FromSeconds(15));
        private readonly HttpClient _client;

        public NativeHttpTests()
        {
            // The name is cut to a few Guid characters because unix socket paths have a small
            // length limit.
            var socketPath = Path.Combine(Path.GetTempPath(), $"eng-{Guid.NewGuid():N}"[..12] + ".sock");
            // The server task is discarded and is given the same timeout token that Dispose
            // cancels.
            _ = EngineStandIn.RunAsync(socketPath, _timeout.Token);
            _client = new HttpClient(NativeHttpHandler.Create(new Uri("unix://" + socketPath)))
            {
                // Relative request paths resolve against this base, while the handler makes the
                // actual connection to the socket.
                BaseAddress = new Uri("http://localhost/"),
            };
        }

        public void Dispose()
        {
            _client.Dispose();
            // Cancelling after the client is disposed signals the server through its token.
            _timeout.Cancel();
            _timeout.Dispose();
        }

        [Fact]
        public async Task UpgradedConnection_EchoesUntilSendSideIsShutDownThroughTrackedSocket()
        {
            var token = _timeout.Token;
            // The scope is opened before SendAsync, and the test expects scope.Socket to hold the
            // upgraded connection's socket afterwards.
            using var scope = new HijackScope();
            using var request = new HttpRequestMessage(HttpMethod.Post, "containers/x/attach?stream=1&stdin=1&stdout=1");
            request.Headers.Connection.Add("Upgrade");
            request.Headers.Upgrade.Add(new("tcp"));

            // ResponseHeadersRead returns once the headers arrive, so the body is not buffered and
            // the upgraded stream stays usable both ways.
            using var response = await _client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token);

            Assert.Equal(HttpStatusCode.SwitchingProtocols, response.StatusCode);
            Assert.NotNull(scope.Socket);

            var sent = "hello engine"u8.ToArray();
            using var upgraded = await response.Content.ReadAsStreamAsync(token);
            await upgraded.WriteAsync(sent, token);
            // Shutting down only the send side marks the end of input while reads stay open. The
            // echo then ends, and CopyToAsync completes once everything sent has come back.
            scope.Socket.Shutdown(SocketShutdown.Send);
            using var received = new MemoryStream();
            await upgraded.CopyToAsync(received, token);

            Assert.Equal(sent, received.ToArray());
        }

        [Fact]
        public async Task PlainRequest_WithoutScope_Gets404WithErrorResponseBody()
        {
            // Checks that no scope is current before the plain request is sent.
            Assert.Null(HijackScope.Current);

            using var response = await _client.GetAsync("containers/x/json", _timeout.Token);

            Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
            var error = JsonSerializer.Deserialize<ErrorResponse>(await response.Content.ReadAsStringAsync(_timeout.Token));
            // The message includes the unmatched request path.
            Assert.Equal("page not found: /containers/x/json", error.Message);
        }
    }
}
