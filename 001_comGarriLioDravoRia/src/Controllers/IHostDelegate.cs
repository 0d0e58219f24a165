/*
 * Exposes a settable update delegate that a host view can call back.
 */
namespace com.GarriLio.DravoRia.Controllers
{
    public interface IHostDelegate
    {
        IDidViewUpdateDelegate HostDelegate { get; set; }
    }
}
