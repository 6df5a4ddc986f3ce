/*
 * Wraps a connection's socket in a network stream that reports that socket to the current hijack
 * scope once the connection is known to carry plaintext. Create registers the new stream against
 * the request that opened the connection. EnableTrackingAsync, run later as the plaintext filter,
 * finds that stream by the same request, switches tracking on, and passes the plaintext stream
 * through. After that, every write first hands the socket to HijackScope.Current.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Docker.DotNet.Handler.Abstractions;

namespace Docker.DotNet.NativeHttp
{
    internal sealed class TrackingNetworkStream : NetworkStream
    {
        // holds streams for requests, so when the PlaintextStreamFilter is invoked, the correct socket can be tracked
        private static readonly ConditionalWeakTable<HttpRequestMessage, TrackingNetworkStream> PendingStreams = new();

        /// <summary>
        /// Volatile, so a write on any thread sees the flag once the filter has set it.
        /// </summary>
        private volatile bool _isTrackingEnabled;

        private TrackingNetworkStream(Socket socket)
            : base(socket, ownsSocket: true) { }

        public static Stream Create(Socket socket, SocketsHttpConnectionContext context)
        {
            var ns = new TrackingNetworkStream(socket);
            // AddOrUpdate replaces any stream already held for this request, and the weak table
            // lets the entry go with its request if the filter never runs.
            PendingStreams.AddOrUpdate(context.InitialRequestMessage, ns);
            return ns;
        }

        public static ValueTask<Stream> EnableTrackingAsync(
            SocketsHttpPlaintextStreamFilterContext context,
            CancellationToken cancellationToken
        )
        {
            if (PendingStreams.TryGetValue(context.InitialRequestMessage, out var ns))
            {
                // Removing the entry means a repeat filter call for the same request finds nothing
                // and changes nothing.
                PendingStreams.Remove(context.InitialRequestMessage);
                ns._isTrackingEnabled = true;
            }

            // The returned stream is the context's own plaintext stream, whether or not a match
            // was found.
            return new ValueTask<Stream>(context.PlaintextStream);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            TrackSocket();
            base.Write(buffer, offset, count);
        }

        public override void Write(ReadOnlySpan<byte> buffer)
        {
            TrackSocket();
            base.Write(buffer);
        }

        public override Task WriteAsync(byte[] buffer, int offset, int count, CancellationToken cancellationToken)
        {
            TrackSocket();
            return base.WriteAsync(buffer, offset, count, cancellationToken);
        }

        public override ValueTask WriteAsync(
            ReadOnlyMemory<byte> buffer,
            CancellationToken cancellationToken = default
        )
        {
            TrackSocket();
            return base.WriteAsync(buffer, cancellationToken);
        }

        private void TrackSocket()
        {
            if (_isTrackingEnabled)
            {
                // With no current scope, the write goes ahead untracked.
                HijackScope.Current?.TrackSocket(Socket);
            }
        }
    }
}
