/*
 * Three int-backed outcomes: IsAuthorized 0, IsCancel 1, IsFailure 2.
 */
using Android.Content;
using Android.OS;
using com.GarriLio.DravoRia.Controllers;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia.Types
{
    public enum AuthorizedStatus : int
    {
        IsAuthorized = 0,
        IsCancel = 1,
        IsFailure = 2
    }
}
