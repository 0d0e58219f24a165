// Stand-in for Android.Views of Mono.Android: View, ViewGroup and the themed context.
using System;
using Android.Content;

namespace Android.Views
{
    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        protected ContextThemeWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        protected View(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public Context Context { get; private set; }
    }

    public partial class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        protected ViewGroup(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
