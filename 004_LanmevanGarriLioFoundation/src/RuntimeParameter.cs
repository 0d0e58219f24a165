/*
 * Holds one named runtime setting as a key and a string value.
 */
namespace Lanmevan.GarriLio.Foundation
{
    public class RuntimeParameter : BackstageObject
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
