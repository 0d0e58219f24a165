// Stand-in for Android.OS of Mono.Android: Bundle, Parcel and Parcelable.
using System;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        public Bundle() { }
        protected Bundle(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed partial class Parcel : Java.Lang.Object
    {
        internal Parcel(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial interface IParcelable : Android.Runtime.IJavaObject { }
    public partial interface IParcelableCreator : Android.Runtime.IJavaObject { }

    [Flags]
    public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }
}
