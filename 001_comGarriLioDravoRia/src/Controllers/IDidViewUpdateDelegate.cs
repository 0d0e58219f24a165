using System.Collections.Specialized;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// For screens that regenerate their content on request; Parameters holds the named values they
    /// were launched with.
    /// </summary>
    public interface IDidViewUpdateDelegate
    {
        /// <summary>
        /// Did view was updated.
        /// </summary>
        void DidViewUpdate();
        NameValueCollection Parameters { get; set; }
    }
}
