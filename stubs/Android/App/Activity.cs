// Stand-in for Android.App of Mono.Android: Activity and Application with their lifecycle, run by the activity manager.
using System;

namespace Android.App
{
    public partial class Activity : Android.Views.ContextThemeWrapper
    {
        public Activity() { }
        protected Activity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class Application : Android.Content.ContextWrapper
    {
        public Application() { }
        protected Application(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
