/*
 * Wraps the Facebook share dialog for an Android activity: the constructor creates a callback
 * manager and registers a callback on the dialog, and the share methods build link, photo or video
 * content and show it. Results arrive through that callback manager, so the owning activity has to
 * pass its activity results to CallbackManager for any handler to run. A successful share raises
 * ShareCompleted with ShareResult.Done, a cancel shows a toast and logs, and an error shows the
 * SDK's localized message as a toast.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Net;
using Android.Webkit;
using Android.Widget;
using Xamarin.Social;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

using Java.IO;
using Java.Lang;
using Java.Net;
using Java.Nio.Channels;
using Xamarin.Facebook;
using Xamarin.Facebook.Internal;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia.Types
{
    public class FaceBookShare
    {

        /// <summary>
        /// Contract for a caller that wants Facebook login outcomes; an implementation is stored
        /// through setFacebookListener.
        /// </summary>
        public interface FacebookListener
        {
            void facebookLoginSuccess();

            void facebookLoginFail();
        }

        private ILoggingBackstageService m_Log;
        public event EventHandler<ShareResult> ShareCompleted;
        private Activity m_Owner;
        private ICallbackManager m_CallbackManager;
        private FacebookListener m_FacebookListener;
        private List<string> m_Permissions = new List<string>()
        {
            "email"
        };
        private Xamarin.Facebook.Login.LoginManager m_LoginManager;
        private ShareDialog m_ShareDialog;
        /// <summary>
        /// The dialog and its callback are bound here once to the given activity, so every share
        /// made through this instance reports through the same handlers.
        /// </summary>
        public FaceBookShare(Activity owner)
        {
            m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
            this.m_Owner = owner;
            this.m_CallbackManager = CallbackManagerFactory.Create();

            m_ShareDialog = new ShareDialog(m_Owner);
            m_ShareDialog.RegisterCallback(m_CallbackManager, new FacebookCallback<Xamarin.Facebook.Share.SharerResult>()
            {
                HandleSuccess = shareResult =>
                {
                    OnShareSucceeded(shareResult);
                },
                HandleCancel = () =>
                {
                    OnShareCancelled();
                },
                HandleError = (loginError) =>
                {
                    ToastExtension.ShowToast(loginError.LocalizedMessage);
                }
            });
        }

        /// <summary>
        /// Exposes the manager that the share dialog's callback is registered with; the owner
        /// forwards its activity results here so the success, cancel or error handler is called.
        /// </summary>
        public ICallbackManager CallbackManager
        {
            get { return m_CallbackManager; }
        }

        public void setFacebookListener(FacebookListener facebookListener)
        {
            this.m_FacebookListener = facebookListener;
        }

        /// <summary>
        /// Shares the web page.
        /// 按照url分享
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="url">URL.</param>
        public void ShareWebpage(string text, string url)
        {
            // When the dialog cannot show link content nothing happens, so the caller gets no
            // event and no toast in that case.
            if (ShareDialog.CanShow(Class.FromType(typeof(ShareLinkContent))))
            {
                ShareLinkContent.Builder shareLinkContent = new ShareLinkContent.Builder();
                shareLinkContent.SetContentUrl(Android.Net.Uri.Parse(url));
                // The text becomes the quote shown with the link; a null or empty text leaves the
                // link without a quote.
                if (!string.IsNullOrEmpty(text))
                {
                    shareLinkContent.SetQuote(text);
                }

                ShareLinkContent content = shareLinkContent.Build();
                m_ShareDialog.Show(content);
            }
        }

        /// <summary>
        /// Shares the photos.
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="text">Text.</param>
        /// <param name="image">Images.</param>
        public void SharePhotos(string title, string text, Bitmap[] image)
        {
            if (ShareDialog.CanShow(Class.FromType(typeof(ShareLinkContent))))
            {
                // Returns without showing anything for a null or empty array; otherwise each
                // bitmap becomes one photo of a single multi-photo post, in array order.
                if (image == null || image.Length == 0)
                {
                    return;
                }
                SharePhotoContent.Builder content = new SharePhotoContent.Builder();
                for (int i = 0; i < image.Length; i++)
                {
                    SharePhoto photo = new SharePhoto.Builder()
                        .SetBitmap(image[i])
                        .Build();
                    content.AddPhoto(photo);
                }
                m_ShareDialog.Show(content.Build());
            }
        }

        /// <summary>
        /// Shares the video.
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="text">Text.</param>
        /// <param name="localVideoUrl">Local video file URL.</param>
        public void ShareVideo(string title, string text, string localVideoUrl)
        {
            // Nothing is shown unless the dialog check passes and a path is given; the path is
            // turned into a file URI, so it has to be a local file path rather than a web address.
            if (ShareDialog.CanShow(Class.FromType(typeof(ShareLinkContent))) && !string.IsNullOrEmpty(localVideoUrl))
            {
                ShareVideo video = new ShareVideo.Builder()
                    .SetLocalUrl(Android.Net.Uri.FromFile(new Java.IO.File(localVideoUrl)))
                    .Build();
                ShareVideoContent content = new ShareVideoContent.Builder().SetVideo(video).SetContentTitle(title).SetContentDescription(text).Build();
                m_ShareDialog.Show(content);
            }
        }



        /// <summary>
        /// Adapts the SDK's Java callback interface to C# delegates: each handler is optional and
        /// skipped when unset, and the success result is cast to TResult, for example SharerResult
        /// for the share dialog.
        /// </summary>
        private class FacebookCallback<TResult> : Java.Lang.Object, IFacebookCallback where TResult : Java.Lang.Object
        {
            public Action HandleCancel { get; set; }

            public Action<FacebookException> HandleError { get; set; }

            public Action<TResult> HandleSuccess { get; set; }

            public void OnCancel()
            {
                var c = HandleCancel;
                if (c != null)
                    c();
            }

            public void OnError(FacebookException error)
            {
                var c = HandleError;
                if (c != null)
                    c(error);
            }

            public void OnSuccess(Java.Lang.Object result)
            {
                var c = HandleSuccess;
                if (c != null)
                    c(result.JavaCast<TResult>());
            }
        }
        /// <summary>
        /// Forwards a Graph API JSON object and its GraphResponse to HandleCompleted when one is
        /// set.
        /// </summary>
        private class FacebookGraphJSONObjectCallback : Java.Lang.Object, GraphRequest.IGraphJSONObjectCallback
        {
            public Action<Org.Json.JSONObject, GraphResponse> HandleCompleted { get; set; }
            public void OnCompleted(Org.Json.JSONObject o, GraphResponse response)
            {
                var c = this.HandleCompleted;
                if (c != null)
                    c(o, response);
            }
        }

        private void OnShareSucceeded(Xamarin.Facebook.Share.SharerResult shareResult)
        {
            // Reports ShareResult.Done to subscribers; with no subscriber the success passes
            // without any notice.
            var evt = ShareCompleted;
            if (evt != null)
            {
                evt(this, ShareResult.Done);
            }
        }
        private void OnShareCancelled()
        {
            ToastExtension.ShowToast("CANCEL");
            Android.Util.Log.Debug(GetType().Name, "cancel");
        }
    }
}
