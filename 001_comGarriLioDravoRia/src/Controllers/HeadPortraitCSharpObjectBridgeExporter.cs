/*
 * Exposes profile-editing actions to the head-portrait page's JavaScript. DidChangeName validates
 * a nickname and sends it to the user service. On success it stores the name locally, re-renders
 * the host and closes it. DidChangeHeadPortrait shows a chooser whose camera and gallery choices
 * run async flows. These check permissions, obtain a photo, upload it and save the returned URL,
 * then ask the host to re-render. The host activity and delegate are held as weak references and
 * resolved on each call.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net.Wifi;
using Android.Telephony;
using Android.Webkit;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using Com.GarriLio.Backstage.UserService;
using Java.Interop;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Newtonsoft.Json.Linq;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
    internal class HeadPortraitCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
    {
        public HeadPortraitCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate) { }

        [Export, JavascriptInterfaceAttribute()]
        public void DidChangeName(string name)
        {
            // Concatenating with an empty string turns a null argument into an empty string, so
            // the check below sees empty rather than null.
            string newName = name + "";
            Activity FOwner;
            IDidViewUpdateDelegate FHostDelegate;
            if (base.m_Host.TryGetTarget(out FOwner)
                && base.m_HostDelegate.TryGetTarget(out FHostDelegate))
            {
                try
                {
                    // Accepted lengths are 4 through 30 characters. For example, "abc" (3) is
                    // rejected with the length toast and "abcd" (4) passes.
                    if (string.IsNullOrEmpty(newName)
                        || newName.Length > 30
                        || newName.Length < 4)
                    {
                        ToastExtension.ShowToast(LocalizingLanguage.CAPTION_NICKNAME_LENGTH);
                        return;
                    }

                    string m_AccountName = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.AccountName ?? string.Empty;
                    string m_OAuthToken = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.OAuthToken ?? string.Empty;
                    // The device description argument joins platform and version with a space. A
                    // missing account name or token is sent as an empty string.
                    JObject jsonObj = GarriLioUserService.ModifyNickName(GarriLioService.GetDeviceUniqueId(), Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform.ToString() + " " + Plugin.DeviceInfo.CrossDeviceInfo.Current.Version, Plugin.DeviceInfo.CrossDeviceInfo.Current.Version, LocalizingLanguage.LANGUAGE_ID, LocalizingLanguage.CHANNEL_ID, m_AccountName, m_OAuthToken, newName);
                    // A missing level anywhere in the response path yields null, which fails the
                    // comparison below and shows the unmodified toast.
                    string mRet = jsonObj?["UserInfo_015"]?["status"]?["ret"]?.ToString();
                    
                    if (Convert.ToString(mRet) == "1")
                    {
                        // The local profile is updated and saved only after the service reports
                        // "1".
                        Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.NickName = newName;
                        Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.Save();
                        // Showing the toast, re-rendering and finishing the host all touch the UI,
                        // so they run on the main thread. The host screen closes after a
                        // successful change.
                        MainThread.BeginInvokeOnMainThread(() =>
                        {
                            ToastExtension.ShowToast(LocalizingLanguage.SUCCESS);
                            FHostDelegate.DidViewUpdate();
                            FOwner.Finish();
                        });
                    }
                    else
                    {
                        ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNMODIFY_NICKNAME);
                    }
                    
                }
                catch (Exception ex)
                {
                    // Failures from the service call or the profile save are logged, and no toast
                    // is shown.
                    this.m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                }
            }
        }

        [Export, JavascriptInterfaceAttribute()]
        public void DidChangeHeadPortrait()
        {
            Activity FOwner;
            // Only the host activity is needed here; the delegate is resolved later, after an
            // upload.
            if (this.m_Host.TryGetTarget(out FOwner))
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Dialog item = null;
                    AlertDialog.Builder listDialog = new AlertDialog.Builder(FOwner);
                    item = listDialog.SetTitle("")
                        .SetItems(new string[] { LocalizingLanguage.TAKE_PHOTO, LocalizingLanguage.PICK_PHOTO, LocalizingLanguage.CANCEL }, (EventHandler<DialogClickEventArgs>)((o, args) =>
                        {
                            // Which follows the item order: 0 takes a photo, 1 picks one, and 2
                            // (cancel) falls to default and does nothing.
                            var index = args.Which;
                            switch (index)
                            {
                                case 0:
                                    MainThread.BeginInvokeOnMainThread(() =>
                                    {
                                        TakeHeadPortraitAsync(FOwner);
                                    });
                                    break;
                                case 1:
                                    MainThread.BeginInvokeOnMainThread(() =>
                                    {
                                        PickHeadPortraitAsync(FOwner);
                                    });
                                    break;
                                default:
                                    break;
                            }
                        }))
                        .SetNegativeButton("", (EventHandler<DialogClickEventArgs>)((o, args) =>
                        {
                        }))
                        .Create();
                    try
                    {
                        // Errors from showing the dialog are logged rather than propagated.
                        item.Show();
                    }
                    catch (Exception ex)
                    {
                        this.m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                    }
                });
            }
        }

        private async void TakeHeadPortraitAsync(Activity FOwner)
        {
            // The media plugin is initialized before its capability flags are read further down.
            await CrossMedia.Current.Initialize();

            PermissionStatus FCameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            PermissionStatus FStorageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            // If either permission is missing, both are requested together, and the statuses are
            // then re-read from the request results.
            if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera, Permission.Storage });
                FCameraStatus = results[Permission.Camera];
                FStorageStatus = results[Permission.Storage];
            }

            // A denial of either permission, or a device that cannot take photos, ends the flow
            // with the same toast.
            if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
            {
                ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNTAKE_PHOTO);
                return;
            }

            if (!CrossMedia.Current.IsTakePhotoSupported)
            {
                ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNTAKE_PHOTO);
                return;
            }

            // The photo is also saved to the album. HandleTakenPhoto receives the finished task
            // and deals with a null result.
            await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
            {
                SaveToAlbum = true
            }).ContinueWith(HandleTakenPhoto);
        }

        private async void PickHeadPortraitAsync(Activity FOwner)
        {
            await CrossMedia.Current.Initialize();

            PermissionStatus FCameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            PermissionStatus FStorageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
            // Picking from the gallery also requires camera permission here, so a denied camera
            // blocks picking as well.
            if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
            {
                var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera, Permission.Storage });
                FCameraStatus = results[Permission.Camera];
                FStorageStatus = results[Permission.Storage];
            }

            if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
            {
                ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNPICK_PHOTO);
                return;
            }

            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNPICK_PHOTO);
                return;
            }

            // A medium size is requested, so the plugin scales the picked image down before
            // upload.
            await CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions
            {
                PhotoSize = Plugin.Media.Abstractions.PhotoSize.Medium
            }).ContinueWith(task =>
            {
                try
                {
                    var file = task.Result;
                    // A null file means no photo was chosen, and nothing is uploaded.
                    if (file == null)
                    {
                        ToastExtension.ShowToast(LocalizingLanguage.CAPTION_PHOTO_UNAVAILABLE);
                        return;
                    }

                    // The upload uses the stored account name and nickname. An empty returned URL
                    // counts as failure and leaves the saved profile unchanged.
                    string url = GarriLioUserService.UploadHeadPortrait(Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.AccountName, Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.NickName, file.Path);
                    if (string.IsNullOrEmpty(url))
                    {
                        ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UPLOAD_AVATAR_FAILED);
                        return;
                    }

                    Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.HeadPortraitFileName = url;
                    Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.Save();
                    IDidViewUpdateDelegate FHostDelegate;
                    // The host's DidViewUpdate posts its WebView load to the main thread itself,
                    // so it can be called from this continuation.
                    if (base.m_HostDelegate.TryGetTarget(out FHostDelegate))
                    {
                        FHostDelegate.DidViewUpdate();
                    }
                }
                catch (Exception ex)
                {
                    this.m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                }
            });
        }

        private void HandleTakenPhoto(Task<MediaFile> task)
        {
            try
            {
                // If the camera task faulted, Result throws and the catch below logs it.
                var file = task.Result;
                if (file == null)
                {
                    // A null file means the camera produced no photo, and nothing is uploaded.
                    ToastExtension.ShowToast(LocalizingLanguage.CAPTION_CAMERA_UNAVAILABLE);
                    return;
                }

                string url = GarriLioUserService.UploadHeadPortrait(Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.AccountName, Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.NickName, file.Path);
                if (string.IsNullOrEmpty(url))
                {
                    ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UPLOAD_AVATAR_FAILED);
                    return;
                }

                // This follows the same sequence as the pick flow: the URL is stored, the profile
                // persisted, and then the host is asked to refresh if it is still alive.
                Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.HeadPortraitFileName = url;
                Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.Save();
                IDidViewUpdateDelegate FHostDelegate;
                if (base.m_HostDelegate.TryGetTarget(out FHostDelegate))
                {
                    FHostDelegate.DidViewUpdate();
                }
            }
            catch (Exception ex)
            {
                this.m_Log?.Error(MethodInfo.GetCurrentMethod().Name, ex);
                return;
            }
        }
    }
}
