using System;
using System.Net.Sockets;
using System.Threading;

namespace Docker.DotNet.Handler.Abstractions
{
    /// <summary>
    /// Marks the current async flow as one whose connection may be taken over after the engine
    /// upgrades it, and keeps the socket that connection reports while writing.
    /// </summary>
    public sealed class HijackScope : IDisposable
    {
        private static readonly AsyncLocal<HijackScope> CurrentScope = new();

        /// <summary>
        /// Opens the scope and makes it <see cref="Current"/> for this async flow.
        /// </summary>
        public HijackScope()
        {
            CurrentScope.Value = this;
        }

        /// <summary>
        /// The scope open in the current async flow, or null when none is.
        /// </summary>
        public static HijackScope Current => CurrentScope.Value;

        /// <summary>
        /// The socket of the connection last written to within this scope, or null.
        /// </summary>
        public Socket Socket { get; private set; }

        /// <summary>
        /// Called by the connection's stream on each write made within this scope.
        /// </summary>
        public void TrackSocket(Socket socket)
        {
            Socket = socket;
        }

        /// <summary>
        /// Ends the scope: <see cref="Current"/> no longer returns it.
        /// </summary>
        public void Dispose()
        {
            CurrentScope.Value = null;
        }
    }
}
