/*
 * Declares a helper type with no members.
 */
namespace Lanmevan.GarriLio.Foundation.Types
{
    public class DateTimeHelper
    {

    }
}
