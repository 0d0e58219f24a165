// Stand-in for Plugin.Connectivity (CrossConnectivity): the network is connected over Wi-Fi unless a test sets
// CrossConnectivity.Network, or the run sets DRAVORIA_NETWORK (wifi, cellular or none) at start.
using System;
using System.Collections.Generic;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public enum ConnectionType { Cellular, WiFi, Desktop, Wimax, Other, Bluetooth }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public bool IsConnected { get; set; }
    }

    public interface IConnectivity
    {
        bool IsConnected { get; }
        IEnumerable<ConnectionType> ConnectionTypes { get; }
        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly ConnectivityImplementation s_Current = new ConnectivityImplementation();
        static ConnectionType? s_Network = Environment.GetEnvironmentVariable("DRAVORIA_NETWORK")?.ToLowerInvariant() switch
        {
            "none" or "offline" => null,
            "cellular" => ConnectionType.Cellular,
            _ => ConnectionType.WiFi,
        };

        public static IConnectivity Current => s_Current;

        /// <summary>
        /// The connection the device has; null when it is offline. Setting it raises ConnectivityChanged.
        /// </summary>
        public static ConnectionType? Network
        {
            get => s_Network;
            set
            {
                s_Network = value;
                s_Current.Raise(value != null);
            }
        }
    }

    public class ConnectivityImplementation : IConnectivity
    {
        public bool IsConnected => CrossConnectivity.Network != null;

        public IEnumerable<ConnectionType> ConnectionTypes
        {
            get
            {
                var network = CrossConnectivity.Network;
                return network == null ? new ConnectionType[0] : new[] { network.Value };
            }
        }

        public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        internal void Raise(bool connected) => ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs { IsConnected = connected });
    }
}
