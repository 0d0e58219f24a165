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
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly ConnectivityImplementation s_Current = new ConnectivityImplementation();

        public static IConnectivity Current => s_Current;

        /// <summary>
        /// The connection the device has; null when it is offline.
        /// </summary>
        public static ConnectionType? Network { get; set; } = Environment.GetEnvironmentVariable("DRAVORIA_NETWORK")?.ToLowerInvariant() switch
        {
            "none" or "offline" => null,
            "cellular" => ConnectionType.Cellular,
            _ => ConnectionType.WiFi,
        };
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
    }
}
