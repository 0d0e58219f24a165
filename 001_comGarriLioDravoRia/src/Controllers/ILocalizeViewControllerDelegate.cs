/*
 * Lets a controller expose and change its active culture and city.
 */
using System;
using System.Globalization;

namespace com.GarriLio.DravoRia.Controllers
{
    public interface ILocalizeViewControllerDelegate
    {
        CultureInfo CurrentActiveCultureInfo { get; set; }
        String CurrentActiveCity { get; set; }
    }
}
