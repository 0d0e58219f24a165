/*
 * Holds the event-argument types and Tencent QQ SDK listener adapters that pass SDK callbacks on
 * to a QQSocialService. BaseUIListener just re-raises each callback as a C# event with the service
 * as sender. UserInfoUIListener and ShareUIListener parse a successful response into a JObject and
 * call back into the service's OnGetUserInfoCompleted or OnAuthCompleted, each building one
 * argument object per outcome. BaseApiListener implements IRequestListener with empty bodies, so
 * any request outcome given to it is dropped.
 */
using System;
using Java.Interop;
using Org.Json;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;
using Com.Tencent.Tauth;
using Android.Util;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.GarriLio.DravoRia.Types
{
    /// <summary>
    /// The listeners below fill these in one of three ways: Result set on success, Error set on
    /// failure, or IsCancel true with both left null.
    /// </summary>
    public class AuthCompletedEventArgs : EventArgs
    {
        public JObject Result;
        public UiError Error;
        public bool IsCancel;
    }
    public class GetUserInfoCompletedEventArgs : EventArgs
    {
        public JObject Result;
        public UiError Error;
        public bool IsCancel;
    }

    public class BaseUIListener : Java.Lang.Object, IUiListener
    {
        private QQSocialService m_OwnerService;
        private Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>();

        /// <summary>
        /// Each event is raised with the owning service as sender, not the listener.
        /// </summary>
        public event EventHandler<Java.Lang.Object> HandleComplete;
        public event EventHandler<UiError> HandleError;
        public event EventHandler HandleCancel;

        public BaseUIListener(QQSocialService ownerService)
        {
            m_OwnerService = ownerService;
        }
        public void OnComplete(Java.Lang.Object response)
        {
            this.HandleComplete?.Invoke(this.m_OwnerService, response);
        }
        public void OnError(UiError err)
        {
            this.HandleError?.Invoke(m_OwnerService, err);
        }
        public void OnCancel()
        {
            this.HandleCancel?.Invoke(m_OwnerService, new EventArgs());
        }
    }
    public class UserInfoUIListener : Java.Lang.Object, IUiListener
    {
        private QQSocialService m_OwnerService;
        private Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>();

        public UserInfoUIListener(QQSocialService ownerService)
        {
            m_OwnerService = ownerService;
        }
        public void OnComplete(Java.Lang.Object response)
        {
            // The response text is parsed as JSON; an array or non-JSON reply makes the JObject
            // cast or the parse throw, which is caught, so no completed call reaches the service
            // in that case.
            try
            {
                // 将返回JSON赋值到类
                m_OwnerService.QQUserInfo = (JObject)JsonConvert.DeserializeObject(response.ToString());
                // QQUserInfo is assigned before the completed call, so handlers can read the same
                // object from the service.
                this.m_OwnerService.OnGetUserInfoCompleted(new GetUserInfoCompletedEventArgs() { Result = this.m_OwnerService.QQUserInfo, Error = null, IsCancel = false });
            }
            catch (Exception e)
            {
                // Failures are only logged, and the null-conditional means a missing logging
                // service skips even that.
                m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }
        }
        public void OnError(UiError err)
        {
            // Error and cancel carry no result, and IsCancel stays false for errors.
            this.m_OwnerService.OnGetUserInfoCompleted(new GetUserInfoCompletedEventArgs() { Result = null, Error = err, IsCancel = false });
        }
        public void OnCancel()
        {
            this.m_OwnerService.OnGetUserInfoCompleted(new GetUserInfoCompletedEventArgs() { Result = null, Error = null, IsCancel = true });
        }
    }
    public class ShareUIListener : Java.Lang.Object, IUiListener
    {
        private QQSocialService m_OwnerService;
        private Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>();

        public ShareUIListener(QQSocialService ownerService)
        {
            m_OwnerService = ownerService;
        }
        public void OnComplete(Java.Lang.Object response)
        {
            try
            {
                // Parsed the same way as user info; a parse or cast failure is logged and no
                // OnAuthCompleted call is made.
                JObject obj = (JObject)JsonConvert.DeserializeObject(response.ToString());
                this.m_OwnerService.OnAuthCompleted(new AuthCompletedEventArgs() { Result = obj, Error = null, IsCancel = false});
            }
            catch (Exception e)
            {
                m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
            }
        }
        public void OnError(UiError err)
        {
            this.m_OwnerService.OnAuthCompleted(new AuthCompletedEventArgs() { Result = null, Error = err, IsCancel = false});
        }
        public void OnCancel()
        {
            // Cancel reports neither result nor error, only IsCancel set to true.
            this.m_OwnerService.OnAuthCompleted(new AuthCompletedEventArgs() { Result = null, Error = null, IsCancel = true});
        }
    }

    /// <summary>
    /// Every request callback, success and each exception kind alike, has an empty body, so this
    /// listener ignores all outcomes.
    /// </summary>
    class BaseApiListener : Java.Lang.Object, IRequestListener
    {
        public void OnComplete(JSONObject p0)
        {
        }

        public void OnConnectTimeoutException(Org.Apache.Http.Conn.ConnectTimeoutException p0)
        {
        }

        public void OnHttpStatusException(Com.Tencent.Open.Utils.HttpUtils.HttpStatusException p0)
        {
        }

        public void OnIOException(Java.IO.IOException p0)
        {
        }

        public void OnJSONException(JSONException p0)
        {
        }

        public void OnMalformedURLException(Java.Net.MalformedURLException p0)
        {
        }

        public void OnNetworkUnavailableException(Com.Tencent.Open.Utils.HttpUtils.NetworkUnavailableException p0)
        {
        }

        public void OnSocketTimeoutException(Java.Net.SocketTimeoutException p0)
        {
        }

        public void OnUnknowException(Java.Lang.Exception p0)
        {
        }
    }
}
