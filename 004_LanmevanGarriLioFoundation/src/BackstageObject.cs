namespace Lanmevan.GarriLio.Foundation
{
    /// <summary>
    /// Base of every item that a shelf manager keeps.
    /// </summary>
    public class BackstageObject
    {
    }
}
