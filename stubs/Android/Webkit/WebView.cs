// Stand-in for Android.Webkit of Mono.Android: a WebView that keeps what it is given and runs no page script.
using System;
using Android.Content;

namespace Android.Webkit
{
    public partial class WebView : Android.Widget.AbsoluteLayout
    {
        public WebView(Context context) : base(context) { }
        protected WebView(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class SslErrorHandler : Java.Lang.Object
    {
        protected SslErrorHandler(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Net.Http
{
    public partial class SslError : Java.Lang.Object
    {
        protected SslError(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
