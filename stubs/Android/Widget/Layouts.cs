// Stand-in for Android.Widget layouts of Mono.Android.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public partial class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context) { }
        protected AbsoluteLayout(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
