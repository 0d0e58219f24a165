/*
 * Holds the runtime parameter array; null means no parameters are stored.
 */
namespace Lanmevan.GarriLio.Foundation
{
    public class RuntimeParameterShelf
    {
        public RuntimeParameter[] Datas { get; set; } = null;
    }
}
