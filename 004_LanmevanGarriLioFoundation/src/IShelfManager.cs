namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// To provide a manager for the third-party shelf (service)
    /// </summary>
    public interface IShelfManager
    {
        /// <summary>
        /// Reload current shelf.
        /// </summary>
        bool Reload();

        /// <summary>
        /// Save current shelf
        /// </summary>
        bool Save();
    }
}
