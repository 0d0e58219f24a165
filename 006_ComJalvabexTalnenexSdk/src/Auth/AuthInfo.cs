/*
 * Exposes a Java authentication-info class to managed code through JNI, so C# can construct it,
 * read its string and Bundle properties, and write it to or rebuild it from a Parcel. Every call
 * goes through the shared _members lookup, keyed by "name.signature" strings that must match the
 * Java declarations exactly. Getters call the Java getter and wrap the returned local reference,
 * taking ownership so it is released. Each overridable member also has a lazily cached delegate
 * and an n_ callback, which Java uses to reach a managed override: the callback resolves the
 * managed peer and calls the virtual member.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Auth
{
    [Register("com/jalvabex/talnenex/sdk/auth/AuthInfo", DoNotGenerateAcw = true)]
    public class AuthInfo : Java.Lang.Object, IParcelable, Java.IO.ISerializable
    {
        /// <summary>
        /// Caches the Java class and its field, method and constructor IDs for this binding; all
        /// instance and static calls below use it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/jalvabex/talnenex/sdk/auth/AuthInfo", typeof(AuthInfo));

        /// <summary>
        /// Each delegate stays null until its Get...Handler first runs, then is reused for every
        /// later registration request.
        /// </summary>
        static Delegate cb_getAppKey;
        static Delegate cb_getAuthBundle;
        static Delegate cb_getKeyHash;
        static Delegate cb_getPackageName;
        static Delegate cb_getRedirectUrl;
        static Delegate cb_getScope;
        static Delegate cb_describeContents;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            get
            {
                // The static CREATOR field is read anew on every access; nothing is cached on the
                // managed side.
                var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // field read, so it is freed once wrapped.
                return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of this class's Java class reference, taken from the same _members cache.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These two overrides report the Java class and managed type of this binding to the
        /// Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether the wrapper now owns
        /// javaReference or must leave it to the caller.
        /// </summary>
        protected AuthInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe AuthInfo(global::Android.Content.Context context, string appKey, string redirectUrl, string scope)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            // If the base constructor already bound a Java object to this peer, no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed string becomes a JNI local reference that must be deleted after the
            // constructor call, which the finally block does.
            IntPtr nativeAppKey = JNIEnv.NewString(appKey);
            IntPtr nativeRedirectUrl = JNIEnv.NewString(redirectUrl);
            IntPtr nativeScope = JNIEnv.NewString(scope);
            try
            {
                // Four slots in the order of the Java signature: context, appKey, redirectUrl,
                // scope; a null context is passed as a zero handle, i.e. Java null.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativeAppKey);
                args[2] = new JniArgumentValue(nativeRedirectUrl);
                args[3] = new JniArgumentValue(nativeScope);
                // StartCreateInstance allocates the Java object, SetHandle binds it to this peer,
                // and only then FinishCreateInstance runs the Java constructor, so the peer is
                // already attached while that constructor runs.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Runs whether or not creation threw, so the three string local references never
                // leak into the JNI local reference table.
                JNIEnv.DeleteLocalRef(nativeAppKey);
                JNIEnv.DeleteLocalRef(nativeRedirectUrl);
                JNIEnv.DeleteLocalRef(nativeScope);
            }
        }

        /// <summary>
        /// Rebuilds an instance from a Parcel through the Java Parcel constructor; protected, so it
        /// is reached from subclasses or the parcel creator.
        /// </summary>
        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe AuthInfo(Parcel @in)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";

            // Same early return as the public constructor when a Java object is already bound.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : ((Java.Lang.Object)@in).Handle);
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Called with the name given in the Register attribute of the getter; the delegate is
        /// created once and wrapped by JNINativeWrapper.
        /// </summary>
        static Delegate GetGetAppKeyHandler()
        {
            if (cb_getAppKey == null)
                cb_getAppKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAppKey);
            return cb_getAppKey;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides AppKey; DoNotTransfer leaves
        /// native__this owned by the caller, and the string goes back as a fresh local reference.
        /// </summary>
        static IntPtr n_GetAppKey(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.AppKey);
        }

        /// <summary>
        /// Virtual Java call, so a Java-side override of getAppKey is honored; the returned string
        /// reference is converted and then released.
        /// </summary>
        public virtual unsafe string AppKey
        {
            [Register("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAppKey.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetAuthBundleHandler()
        {
            if (cb_getAuthBundle == null)
                cb_getAuthBundle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthBundle);
            return cb_getAuthBundle;
        }

        /// <summary>
        /// Same callback pattern as n_GetAppKey; ToLocalJniHandle hands Java a new local reference
        /// to the managed Bundle's Java object.
        /// </summary>
        static IntPtr n_GetAuthBundle(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AuthBundle);
        }

        /// <summary>
        /// Wraps the returned Bundle reference as a managed Bundle, taking ownership of the local
        /// reference.
        /// </summary>
        public virtual unsafe Bundle AuthBundle
        {
            [Register("getAuthBundle", "()Landroid/os/Bundle;", "GetGetAuthBundleHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAuthBundle.()Landroid/os/Bundle;", this, null);
                return Java.Lang.Object.GetObject<Bundle>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetKeyHashHandler()
        {
            if (cb_getKeyHash == null)
                cb_getKeyHash = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKeyHash);
            return cb_getKeyHash;
        }

        /// <summary>
        /// Same callback pattern as n_GetAppKey, for KeyHash.
        /// </summary>
        static IntPtr n_GetKeyHash(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.KeyHash);
        }

        /// <summary>
        /// Same call-and-convert path as AppKey, using getKeyHash.
        /// </summary>
        public virtual unsafe string KeyHash
        {
            [Register("getKeyHash", "()Ljava/lang/String;", "GetGetKeyHashHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getKeyHash.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetPackageNameHandler()
        {
            if (cb_getPackageName == null)
                cb_getPackageName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPackageName);
            return cb_getPackageName;
        }

        /// <summary>
        /// Same callback pattern as n_GetAppKey, for PackageName.
        /// </summary>
        static IntPtr n_GetPackageName(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.PackageName);
        }

        /// <summary>
        /// Same call-and-convert path as AppKey, using getPackageName.
        /// </summary>
        public virtual unsafe string PackageName
        {
            [Register("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getPackageName.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetRedirectUrlHandler()
        {
            if (cb_getRedirectUrl == null)
                cb_getRedirectUrl = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRedirectUrl);
            return cb_getRedirectUrl;
        }

        /// <summary>
        /// Same callback pattern as n_GetAppKey, for RedirectUrl.
        /// </summary>
        static IntPtr n_GetRedirectUrl(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.RedirectUrl);
        }

        /// <summary>
        /// Same call-and-convert path as AppKey, using getRedirectUrl.
        /// </summary>
        public virtual unsafe string RedirectUrl
        {
            [Register("getRedirectUrl", "()Ljava/lang/String;", "GetGetRedirectUrlHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getRedirectUrl.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetScopeHandler()
        {
            if (cb_getScope == null)
                cb_getScope = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetScope);
            return cb_getScope;
        }

        /// <summary>
        /// Same callback pattern as n_GetAppKey, for Scope.
        /// </summary>
        static IntPtr n_GetScope(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Scope);
        }

        /// <summary>
        /// Same call-and-convert path as AppKey, using getScope.
        /// </summary>
        public virtual unsafe string Scope
        {
            [Register("getScope", "()Ljava/lang/String;", "GetGetScopeHandler")]
            get
            {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getScope.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// The int result goes straight back to Java; no reference conversion is needed for a
        /// primitive.
        /// </summary>
        static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            // Part of the IParcelable contract; the value comes from the Java implementation.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        /// <summary>
        /// Static factory that asks the Java class to build an instance from a context and a
        /// Bundle; a null argument is passed as Java null.
        /// </summary>
        [Register("parseBundleData", "(Landroid/content/Context;Landroid/os/Bundle;)Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;", "")]
        public static unsafe AuthInfo ParseBundleData(global::Android.Content.Context context, global::Android.OS.Bundle data)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
            args[1] = new JniArgumentValue(data == null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
            var reference = _members.StaticMethods.InvokeObjectMethod("parseBundleData.(Landroid/content/Context;Landroid/os/Bundle;)Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;", args);
            // GetObject wraps the result and takes over its local reference; a zero handle from
            // Java gives back null.
            return Java.Lang.Object.GetObject<AuthInfo>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// dest is borrowed from the Java caller (DoNotTransfer), and the raw int flags are cast to
        /// the managed enum before the managed WriteToParcel runs.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var self = Java.Lang.Object.GetObject<AuthInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dest = Java.Lang.Object.GetObject<Parcel>(native_dest, JniHandleOwnership.DoNotTransfer);
            var flags = (ParcelableWriteFlags)native_flags;
            self.WriteToParcel(dest, flags);
        }

        /// <summary>
        /// Writes this object's state into dest through the Java writeToParcel; flags travels as
        /// its plain int value.
        /// </summary>
        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(global::Android.OS.Parcel dest, [Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(dest == null ? IntPtr.Zero : ((Java.Lang.Object)dest).Handle);
            args[1] = new JniArgumentValue((int)flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
    }
}
