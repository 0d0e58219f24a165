// Stand-in for Java.IO, Java.Net and Java.Util.Concurrent of Mono.Android: the members the app and binding call.
using System;

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        protected File(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public string Path { get; private set; }
    }

    public partial interface ISerializable : Android.Runtime.IJavaObject { }
}

namespace Java.Net
{
    public partial class URLConnection : Java.Lang.Object
    {
        protected URLConnection(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Util.Concurrent
{
    public partial class CopyOnWriteArrayList : Java.Lang.Object
    {
        public CopyOnWriteArrayList() { }
        protected CopyOnWriteArrayList(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
