namespace Lanmevan.GarriLio.Backstage.ServiceFactory
{
    /// <summary>
    /// An object that represent the endpoing (host and port) of API.
    /// </summary>
    public class APIHostSetting
    {
        /// <summary>
        /// Gets or sets the host.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        public string Host { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        /// <value>
        /// The port.
        /// </value>
        public int Port { get; set; }
    }
}
