/*
 * Declares the managed interfaces that let .NET code call the Java SDK's network, web, share and
 * utility interfaces, and implement them as callbacks that Java invokes. Each member's Register
 * attribute holds three strings: the Java method name, its JNI signature, and a connector string
 * naming a handler getter, an invoker type and the assembly. The runtime matches calls on these
 * exact strings, so they must stay in step with the Java classes even when the managed names
 * differ. IRequestService takes an IRequestParam and either returns a result at once or takes an
 * ITarget and returns an IRequestCancelable. The remaining interfaces are listener types whose
 * methods Java calls.
 */
using System;
using System.Collections.Generic;

namespace Com.Jalvabex.Talnenex.Sdk.Network
{
    /// <summary>
    /// Binds the Java interface com/jalvabex/talnenex/sdk/network/IRequestParam; the third Register
    /// argument names the invoker type used to wrap Java instances handed back to .NET, so renaming
    /// that type breaks the lookup.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/network/IRequestParam", "", "Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker")]
    public interface IRequestParam : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Getter-only properties bind Java getX methods. The text after the parentheses in the
        /// signature is the Java return type, here android.content.Context, and it must match the
        /// Java declaration exactly or the method lookup fails at run time.
        /// </summary>
        global::Android.Content.Context Context
        {
            [global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        global::Android.OS.Bundle ExtraBundle
        {
            [global::Android.Runtime.Register("getExtraBundle", "()Landroid/os/Bundle;", "GetGetExtraBundleHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        /// <summary>
        /// The Java method is getGetBundle, so the managed property keeps one Get and is named
        /// GetBundle. Renaming the property is possible on the .NET side, but the "getGetBundle"
        /// string must stay as it is.
        /// </summary>
        global::Android.OS.Bundle GetBundle
        {
            [global::Android.Runtime.Register("getGetBundle", "()Landroid/os/Bundle;", "GetGetGetBundleHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        global::Android.OS.Bundle Header
        {
            [global::Android.Runtime.Register("getHeader", "()Landroid/os/Bundle;", "GetGetHeaderHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        /// <summary>
        /// Java declares this return type as java.util.ArrayList, while .NET sees it as an IList of
        /// IRequestIntercept. The binding marshals the Java list into this managed list type.
        /// </summary>
        IList<IRequestIntercept> Intercept
        {
            [global::Android.Runtime.Register("getIntercept", "()Ljava/util/ArrayList;", "GetGetInterceptHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        /// <summary>
        /// The value is a Java enum constant wrapped as RequestParamRequestType, such as its Get or
        /// Post properties, rather than a .NET enum. Comparisons therefore work on Java object
        /// peers, not on integer values.
        /// </summary>
        RequestParamRequestType Method
        {
            [global::Android.Runtime.Register("getMethod", "()Lcom/jalvabex/talnenex/sdk/network/IRequestParam$RequestType;", "GetGetMethodHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        global::Android.OS.Bundle PostBundle
        {
            [global::Android.Runtime.Register("getPostBundle", "()Landroid/os/Bundle;", "GetGetPostBundleHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        /// <summary>
        /// Both timeouts are Java primitive ints (signature I). This declaration does not fix their
        /// unit.
        /// </summary>
        int RequestTimeout
        {
            [global::Android.Runtime.Register("getRequestTimeout", "()I", "GetGetRequestTimeoutHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        int ResponseTimeout
        {
            [global::Android.Runtime.Register("getResponseTimeout", "()I", "GetGetResponseTimeoutHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
        }

        /// <summary>
        /// Url is the only property in this interface with a setter. setUrl takes a
        /// java.lang.String and returns void (V), so setting it from .NET writes through to the
        /// Java object.
        /// </summary>
        string Url
        {
            [global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            get;
            [global::Android.Runtime.Register("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
            set;
        }

        /// <summary>
        /// Z in the signature is the Java boolean. Methods without a get prefix stay methods rather
        /// than becoming properties.
        /// </summary>
        [global::Android.Runtime.Register("needGzip", "()Z", "GetNeedGzipHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        bool NeedGzip();
        /// <summary>
        /// The key crosses as a java.lang.String and the value as java.lang.Object. A managed
        /// caller must therefore pass a Java.Lang.Object subclass, and the value read back by
        /// GetInterceptResult arrives untyped.
        /// </summary>
        [global::Android.Runtime.Register("addInterceptResult", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetAddInterceptResult_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        void AddInterceptResult(string key, Java.Lang.Object obj);

        [global::Android.Runtime.Register("getInterceptResult", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetInterceptResult_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        Java.Lang.Object GetInterceptResult(String key);

        /// <summary>
        /// Both methods return a java.util.Map that the binding exposes as a .NET dictionary. Files
        /// maps String keys to RequestParamValuePart, and ByteArrays maps them to byte arrays.
        /// </summary>
        [global::Android.Runtime.Register("files", "()Ljava/util/Map;", "GetFilesHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        IDictionary<String, RequestParamValuePart> Files();

        [global::Android.Runtime.Register("byteArrays", "()Ljava/util/Map;", "GetByteArraysHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        IDictionary<String, byte[]> ByteArrays();

        [global::Android.Runtime.Register("needIntercept", "()Z", "GetNeedInterceptHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        bool NeedIntercept();

        [global::Android.Runtime.Register("useDefaultHost", "()Z", "GetUseDefaultHostHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestParamInvoker, Talnenex.Binding.Droid")]
        bool UseDefaultHost();
    }

    /// <summary>
    /// The service that runs requests built from IRequestParam, either synchronously through
    /// Request or asynchronously through AsyncRequest with an ITarget.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/network/IRequestService", "", "Com.Jalvabex.Talnenex.Sdk.Network.IRequestServiceInvoker")]
    public interface IRequestService : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// JavaTypeParameters records that the Java method is generic in T. Because Java erases T,
        /// the managed side sees the target and the returned RequestCancelable without a type
        /// argument.
        /// </summary>
        [global::Android.Runtime.Register("asyncRequest", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Lcom/jalvabex/talnenex/sdk/network/target/Target;)Lcom/jalvabex/talnenex/sdk/network/RequestCancelable;", "GetAsyncRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Lcom_jalvabex_talnenex_sdk_network_target_Target_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestServiceInvoker, Talnenex.Binding.Droid")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        IRequestCancelable AsyncRequest(IRequestParam param, global::Com.Jalvabex.Talnenex.Sdk.Network.Target.ITarget target);

        /// <summary>
        /// Two overloads share the Java name request and differ only in JNI signature. This one
        /// returns the SDK's base RequestResult.
        /// </summary>
        [global::Android.Runtime.Register("request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;)Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;", "GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestServiceInvoker, Talnenex.Binding.Droid")]
        global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult Request(IRequestParam param);

        /// <summary>
        /// This overload passes a java.lang.Class and returns the erased T as Java.Lang.Object. The
        /// caller must convert the result, for example with JavaCast, to the class it passed.
        /// </summary>
        [global::Android.Runtime.Register("request", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Ljava/lang/Class;)Ljava/lang/Object;", "GetRequest_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Ljava_lang_Class_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestServiceInvoker, Talnenex.Binding.Droid")]
        [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
        Java.Lang.Object Request(IRequestParam param, Java.Lang.Class resultClass);
    }

	[global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/network/ResponseCallback", "", "Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallbackInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "E" })]
    public interface IResponseCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallbackInvoker, Talnenex.Binding.Droid")]
        void OnFailure(global::Java.Lang.Exception p0);

        // Java declares two onSuccess overloads. The JNI signature, not the C# parameter type,
        // decides which managed method a Java call reaches, so an implementer must implement both.
        [global::Android.Runtime.Register("onSuccess", "(Lcom/jalvabex/talnenex/sdk/network/base/RequestResult;)V", "GetOnSuccess_Lcom_jalvabex_talnenex_sdk_network_base_RequestResult_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallbackInvoker, Talnenex.Binding.Droid")]
        void OnSuccess(global::Com.Jalvabex.Talnenex.Sdk.Network.Base.RequestResult result);

        // This overload receives the erased E as a plain Java.Lang.Object.
        [global::Android.Runtime.Register("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IResponseCallbackInvoker, Talnenex.Binding.Droid")]
        void OnSuccess(global::Java.Lang.Object result);
    }
}

namespace Com.Jalvabex.Talnenex.Sdk.Network.Target
{
    /// <summary>
    /// The generic Java Target interface, whose type parameter R is erased. Every result-carrying
    /// method therefore uses Java.Lang.Object.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/network/target/Target", "", "Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "R" })]
    public interface ITarget : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnStart();
        [global::Android.Runtime.Register("onRequestDone", "()V", "GetOnRequestDoneHandler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnRequestDone();
        [global::Android.Runtime.Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnFailure_Ljava_lang_Exception_Handler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnFailure(Java.Lang.Exception e);
        [global::Android.Runtime.Register("onError", "()V", "GetOnErrorHandler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnError();
        // OnRequestSuccess and OnRequestSuccessBg both receive the erased R as Java.Lang.Object,
        // in the same way that OnStart is paired with OnStartBg.
        [global::Android.Runtime.Register("onRequestSuccess", "(Ljava/lang/Object;)V", "GetOnRequestSuccess_Ljava_lang_Object_Handler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnRequestSuccess(Java.Lang.Object result);
        [global::Android.Runtime.Register("onRequestSuccessBg", "(Ljava/lang/Object;)V", "GetOnRequestSuccessBg_Ljava_lang_Object_Handler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnRequestSuccessBg(Java.Lang.Object result);
        [global::Android.Runtime.Register("onStartBg", "()V", "GetOnStartBgHandler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        void OnStartBg();
        // TransResponse turns a WbResponse into the erased R. Whatever the implementation returns
        // is handed back to Java, so it must be a Java.Lang.Object subclass.
        [global::Android.Runtime.Register("transResponse", "(Lcom/jalvabex/talnenex/sdk/network/base/WbResponse;)Ljava/lang/Object;", "GetTransResponse_Lcom_jalvabex_talnenex_sdk_network_base_WbResponse_Handler:Com.Jalvabex.Talnenex.Sdk.Network.Target.ITargetInvoker, Talnenex.Binding.Droid")]
        Java.Lang.Object TransResponse(global::Com.Jalvabex.Talnenex.Sdk.Network.Base.WbResponse wbResponse);
    }
}
namespace Com.Jalvabex.Talnenex.Sdk.Web
{
    /// <summary>
    /// A callback interface whose methods Java calls at WebView page events and on page close.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/web/WebViewRequestCallback", "", "Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker")]
    public interface IWebViewRequestCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("onPageStartedCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnPageStartedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        void OnPageStartedCallBack(Android.Webkit.WebView view, String url, Android.Graphics.Bitmap favicon);

        [global::Android.Runtime.Register("onPageFinishedCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnPageFinishedCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        void OnPageFinishedCallBack(Android.Webkit.WebView view, String url);

        /// <summary>
        /// The only method here with a result. The managed bool is returned to the Java caller as a
        /// Java boolean (Z).
        /// </summary>
        [global::Android.Runtime.Register("shouldOverrideUrlLoadingCallBack", "(Landroid/webkit/WebView;Ljava/lang/String;)Z", "GetShouldOverrideUrlLoadingCallBack_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        bool ShouldOverrideUrlLoadingCallBack(Android.Webkit.WebView view, String url);

        /// <summary>
        /// The error code arrives as a Java primitive int (I), and the description and failing URL
        /// arrive as strings.
        /// </summary>
        [global::Android.Runtime.Register("onReceivedErrorCallBack", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedErrorCallBack_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        void OnReceivedErrorCallBack(Android.Webkit.WebView view, int errorCode, String description, String failingUrl);

        /// <summary>
        /// The handler and error arrive as their bound Android types. Calls made on the handler
        /// object therefore reach the underlying Java instance.
        /// </summary>
        [global::Android.Runtime.Register("onReceivedSslErrorCallBack", "(Landroid/webkit/WebView;Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetOnReceivedSslErrorCallBack_Landroid_webkit_WebView_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        void OnReceivedSslErrorCallBack(Android.Webkit.WebView view, Android.Webkit.SslErrorHandler handler, Android.Net.Http.SslError error);

        [global::Android.Runtime.Register("closePage", "()V", "GetClosePageHandler:Com.Jalvabex.Talnenex.Sdk.Web.IWebViewRequestCallbackInvoker, Talnenex.Binding.Droid")]
        void ClosePage();
    }
}

namespace Com.Jalvabex.Talnenex.Sdk.Share
{
    /// <summary>
    /// Three no-argument callbacks (signature ()V) for share success, cancel and failure.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/share/WbShareCallback", "", "Com.Jalvabex.Talnenex.Sdk.Share.IWbShareCallbackInvoker")]
    public interface IWbShareCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("onWbShareSuccess", "()V", "GetOnWbShareSuccessHandler:Com.Jalvabex.Talnenex.Sdk.Share.IWbShareCallbackInvoker, Talnenex.Binding.Droid")]
        void OnWbShareSuccess();
        [global::Android.Runtime.Register("onWbShareCancel", "()V", "GetOnWbShareCancelHandler:Com.Jalvabex.Talnenex.Sdk.Share.IWbShareCallbackInvoker, Talnenex.Binding.Droid")]
        void OnWbShareCancel();
        [global::Android.Runtime.Register("onWbShareFail", "()V", "GetOnWbShareFailHandler:Com.Jalvabex.Talnenex.Sdk.Share.IWbShareCallbackInvoker, Talnenex.Binding.Droid")]
        void OnWbShareFail();
    }
}

namespace Com.Jalvabex.Talnenex.Sdk.Utils
{
    /// <summary>
    /// A listener with a cancel callback, a completion callback carrying a Bundle, and an exception
    /// callback.
    /// </summary>
    [global::Android.Runtime.Register("com/jalvabex/talnenex/sdk/utils/TalnenexUtilListener", "", "Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListenerInvoker")]
    public interface ITalnenexUtilListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        [global::Android.Runtime.Register("onCancel", "()V", "GetOnCancelHandler:Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListenerInvoker, Talnenex.Binding.Droid")]
        void OnCancel();
        [global::Android.Runtime.Register("onComplete", "(Landroid/os/Bundle;)V", "GetOnComplete_Landroid_os_Bundle_Handler:Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListenerInvoker, Talnenex.Binding.Droid")]
        void OnComplete(global::Android.OS.Bundle values);
        /// <summary>
        /// The exception arrives as the bound managed wrapper of the Java TalnenexException, not as
        /// a .NET exception, so it is delivered through this call rather than thrown.
        /// </summary>
        [global::Android.Runtime.Register("onTalnenexException", "(Lcom/jalvabex/talnenex/sdk/exception/TalnenexException;)V", "GetOnTalnenexException_Lcom_jalvabex_talnenex_sdk_exception_TalnenexException_Handler:Com.Jalvabex.Talnenex.Sdk.Utils.ITalnenexUtilListenerInvoker, Talnenex.Binding.Droid")]
        void OnTalnenexException(global::Com.Jalvabex.Talnenex.Sdk.Exception.TalnenexException e);
    }
}
