/*
 * Turns an engine endpoint URI into a socket endpoint once, when Create is called. It then returns
 * a SocketsHttpHandler whose ConnectCallback opens a new socket for each connection and wraps it
 * with TrackingNetworkStream.Create. The plaintext stream filter then hands each stream to
 * TrackingNetworkStream.EnableTrackingAsync. Every connection the handler makes therefore goes to
 * the same endpoint.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;

namespace Docker.DotNet.NativeHttp
{
    /// <summary>
    /// Creates the <see cref="SocketsHttpHandler"/> that connects to the engine endpoint and lets
    /// a hijack scope track each connection's socket.
    /// </summary>
    public static class NativeHttpHandler
    {
        /// <param name="endpoint"><c>unix:///path/to/socket</c> or <c>tcp://host:port</c>.</param>
        public static SocketsHttpHandler Create(Uri endpoint)
        {
            EndPoint remote = endpoint.Scheme switch
            {
                "unix" => new UnixDomainSocketEndPoint(endpoint.LocalPath),
                "tcp" => new DnsEndPoint(endpoint.Host, endpoint.Port),
                _ => throw new ArgumentException($"Unsupported endpoint scheme '{endpoint.Scheme}'.", nameof(endpoint)),
            };

            return new SocketsHttpHandler
            {
                ConnectCallback = async (context, cancellationToken) =>
                {
                    // A Unix socket needs AddressFamily.Unix with an unspecified protocol. The TCP
                    // socket is created without a family, so the DnsEndPoint can resolve to either
                    // address family.
                    var socket = remote is UnixDomainSocketEndPoint
                        ? new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified)
                        : new Socket(SocketType.Stream, ProtocolType.Tcp);
                    try
                    {
                        await socket.ConnectAsync(remote, cancellationToken);
                        return TrackingNetworkStream.Create(socket, context);
                    }
                    catch
                    {
                        // No stream owns the socket yet, so a failed connect or wrap must dispose
                        // it here before rethrowing.
                        socket.Dispose();
                        throw;
                    }
                },
                PlaintextStreamFilter = TrackingNetworkStream.EnableTrackingAsync,
            };
        }
    }
}
