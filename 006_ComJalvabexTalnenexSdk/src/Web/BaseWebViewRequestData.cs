/*
 * Wraps a Java class that holds the data for a web view request (an AuthInfo, a WebRequestType, a
 * callback string, an int callback type, a title and a URL) and is Android Parcelable. Each C#
 * property or method passes its call to the matching Java method through JNI, using the method IDs
 * held by the shared static _members. The static n_ methods run the other way: Java calls them
 * when a managed subclass overrides a member, and each finds the managed peer and calls its
 * virtual member. Each Get…Handler method builds its n_ delegate on first use, stores it in a
 * static field and returns the same delegate after that.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalvabex.Talnenex.Sdk.Web {
    /// <summary>
    /// DoNotGenerateAcw=true stops the build from making a Java callable wrapper for this class,
    /// because the Java class named here already exists.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/jalvabex/talnenex/sdk/web/BaseWebViewRequestData", DoNotGenerateAcw=true)]
    public class BaseWebViewRequestData : Java.Lang.Object, Android.OS.IParcelable, Android.Runtime.IJavaObject, System.IDisposable, Java.IO.ISerializable {
        /// <summary>
        /// Reads the Java static CREATOR field again on every access, so two reads can give two
        /// different managed wrappers for the same Java object.
        /// </summary>
        [Android.Runtime.Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator {
            get {
                // The field is looked up by the name and JNI type signature
                // "CREATOR.Landroid/os/Parcelable$Creator;". TransferLocalRef hands the local
                // reference to the new wrapper, so nothing here has to free it.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class object, taken from the same _members used for every call
        /// below.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the inherited Java.Lang.Object helpers resolve methods against this Java class
        /// rather than a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares the object's runtime type with ThresholdType and ThresholdClass.
        /// For a managed subclass, it calls this class's Java code directly instead of dispatching
        /// virtually again, so an override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass. It is read from _members, so the two always
        /// name the same class.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether the
        /// wrapper takes over javaReference or only borrows it.
        /// </summary>
        protected BaseWebViewRequestData(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        /// <summary>
        /// Rebuilds an instance from a Parcel by calling the Java (Parcel) constructor. A null
        /// Parcel is passed to Java as a null reference.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe BaseWebViewRequestData (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If Java created the object first and the runtime is now building its managed peer,
            // Handle is already set; returning here stops a second Java object from being made for
            // the same peer.
            if (Handle != IntPtr.Zero)
                return;

            // One JNI argument slot on the stack. It needs no freeing and lasts only while this
            // constructor runs.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (((global::Java.Lang.Object) @in) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
            // Passing GetType() lets a managed subclass get an instance of its own Java class
            // instead of the base class. The string must match the Java constructor's JNI
            // signature exactly, or the lookup fails at run time.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
            // Turns the returned local reference into the handle this wrapper owns. The handle
            // must be set before FinishCreateInstance, because that call runs the Java constructor
            // on it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor body with the same argument array, after the handle is
            // bound.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
        }

        /// <summary>
        /// Creates the Java object with all six fields. Object arguments that are null reach Java
        /// as null references. Each string is copied into a new Java string for the call.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe BaseWebViewRequestData (global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? info, global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? type, string? callback, int callbackType, string? specifyTitle, string? url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a JNI local reference. The three references are freed in the
            // finally block, so they do not pile up in the thread's local reference table on
            // repeated calls or when the constructor throws.
            IntPtr native_callback = JNIEnv.NewString (callback);
            IntPtr native_specifyTitle = JNIEnv.NewString (specifyTitle);
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                // The null checks cast to Java.Lang.Object so the comparison is a plain reference
                // check. A null info or type is sent as IntPtr.Zero, which Java sees as null.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) info) == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [2] = new JniArgumentValue (native_callback);
                // callbackType is a plain JNI int, so it is copied by value and needs no cleanup.
                // For example, passing 2 reaches the Java constructor as 2.
                __args [3] = new JniArgumentValue (callbackType);
                __args [4] = new JniArgumentValue (native_specifyTitle);
                __args [5] = new JniArgumentValue (native_url);
                // Signature order AuthInfo, WebRequestType, String, I, String, String must match
                // the order of __args; with the int moved, Java would read the wrong values.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // The Java object has finished building by this point. Deleting the local
                // references frees only this call's handles, not the strings Java may now hold.
                JNIEnv.DeleteLocalRef (native_callback);
                JNIEnv.DeleteLocalRef (native_specifyTitle);
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Same steps as the six-argument constructor, but without callbackType. Whatever value the
        /// Java constructor gives that field is not shown here.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe BaseWebViewRequestData (global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? info, global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? type, string? callback, string? specifyTitle, string? url) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_callback = JNIEnv.NewString (callback);
            IntPtr native_specifyTitle = JNIEnv.NewString (specifyTitle);
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                // Five slots: the missing int shifts title and URL to indexes 3 and 4, matching
                // the shorter JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) info) == null ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
                __args [1] = new JniArgumentValue (((global::Java.Lang.Object) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                __args [2] = new JniArgumentValue (native_callback);
                __args [3] = new JniArgumentValue (native_specifyTitle);
                __args [4] = new JniArgumentValue (native_url);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;Lcom/jalvabex/talnenex/sdk/web/WebRequestType;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_callback);
                JNIEnv.DeleteLocalRef (native_specifyTitle);
                JNIEnv.DeleteLocalRef (native_url);
            }
        }

        /// <summary>
        /// Holds the delegate Java uses to reach n_GetAuthInfo. It stays null until
        /// GetGetAuthInfoHandler is first called.
        /// </summary>
        static Delegate? cb_getAuthInfo;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on the AuthInfo getter, so the runtime finds it by name
        /// when it binds native methods for a managed subclass. The delegate is built once and
        /// reused.
        /// </summary>
        static Delegate GetGetAuthInfoHandler ()
        {
            if (cb_getAuthInfo == null)
                cb_getAuthInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAuthInfo);
            return cb_getAuthInfo;
        }

        /// <summary>
        /// Entry point when Java calls getAuthInfo on an object whose managed class overrides
        /// AuthInfo. It calls the virtual C# property, so the override's value goes back to Java.
        /// </summary>
        static IntPtr n_GetAuthInfo (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because Java still owns native__this; the lookup only borrows it to
            // find the existing managed peer.
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference, which the JVM takes over when this native call
            // returns. A null AuthInfo comes back as a null reference.
            return JNIEnv.ToLocalJniHandle (__this.AuthInfo);
        }
#pragma warning restore 0169

        static Delegate? cb_setAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_;
#pragma warning disable 0169
        static Delegate GetSetAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_Handler ()
        {
            if (cb_setAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_ == null)
                cb_setAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_);
            return cb_setAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_;
        }

        /// <summary>
        /// Java-to-managed path for setAuthInfo. It wraps the incoming argument without owning it,
        /// then runs the managed setter, which may be an override.
        /// </summary>
        static void n_SetAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_authInfo)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Result may be null when Java passed null; it is stored as it is.
            global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? authInfo = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo> (native_authInfo, JniHandleOwnership.DoNotTransfer);
            __this.AuthInfo = authInfo;
        }
#pragma warning restore 0169

        /// <summary>
        /// Each get and set makes a JNI call, so values live only in the Java object, and the C#
        /// side keeps no copy.
        /// </summary>
        public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo? AuthInfo {
            [global::Android.Runtime.Register ("getAuthInfo", "()Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;", "GetGetAuthInfoHandler")]
            get {
                const string __id = "getAuthInfo.()Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;";
                // Passing null as the argument list fits the no-argument signature
                // "()Lcom/…/AuthInfo;".
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the wrapper; a null Java
                // result becomes a null C# value.
                return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Auth.AuthInfo?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setAuthInfo", "(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;)V", "GetSetAuthInfo_Lcom_jalvabex_talnenex_sdk_auth_AuthInfo_Handler")]
            set {
                const string __id = "setAuthInfo.(Lcom/jalvabex/talnenex/sdk/auth/AuthInfo;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is sent as IntPtr.Zero, which clears the field on the Java side.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object?) value)!.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the getCallback path, filled on first request like the other cb_
        /// fields.
        /// </summary>
        static Delegate? cb_getCallback;
#pragma warning disable 0169
        static Delegate GetGetCallbackHandler ()
        {
            if (cb_getCallback == null)
                cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
            return cb_getCallback;
        }

        static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString copies the managed string into a new Java local reference, which the JVM
            // takes as the return value.
            return JNIEnv.NewString (__this.Callback);
        }
#pragma warning restore 0169

        static Delegate? cb_setCallback_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCallback_Ljava_lang_String_Handler ()
        {
            if (cb_setCallback_Ljava_lang_String_ == null)
                cb_setCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Ljava_lang_String_);
            return cb_setCallback_Ljava_lang_String_;
        }

        static void n_SetCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The null-forgiving ! only quiets nullable analysis. A null Java string still arrives
            // as null and is passed to the setter as null.
            string? _callback = JNIEnv.GetString (native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.Callback = _callback!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter turns the returned Java string into a managed string; the setter makes a Java
        /// string for the call and frees it afterwards.
        /// </summary>
        public virtual unsafe string? Callback {
            [global::Android.Runtime.Register ("getCallback", "()Ljava/lang/String;", "GetGetCallbackHandler")]
            get {
                const string __id = "getCallback.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetString with TransferLocalRef reads the characters and then releases the local
                // reference that the call returned.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setCallback", "(Ljava/lang/String;)V", "GetSetCallback_Ljava_lang_String_Handler")]
            set {
                const string __id = "setCallback.(Ljava/lang/String;)V";
                // The local reference is made before the try so the finally block can always
                // delete it, even when the Java setter throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs after the Java setter returns or throws. Any string Java stored is
                    // still held by the Java object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getCallbackType;
#pragma warning disable 0169
        static Delegate GetGetCallbackTypeHandler ()
        {
            if (cb_getCallbackType == null)
                cb_getCallbackType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCallbackType);
            return cb_getCallbackType;
        }

        static int n_GetCallbackType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed property's int to Java unchanged; the code sets no range on it.
            return __this.CallbackType;
        }
#pragma warning restore 0169

        static Delegate? cb_setCallbackType_I;
#pragma warning disable 0169
        static Delegate GetSetCallbackType_IHandler ()
        {
            if (cb_setCallbackType_I == null)
                cb_setCallbackType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCallbackType_I);
            return cb_setCallbackType_I;
        }

        static void n_SetCallbackType_I (IntPtr jnienv, IntPtr native__this, int callbackType)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CallbackType = callbackType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Plain int property, so there is no reference handling: values pass both ways as JNI
        /// ints.
        /// </summary>
        public virtual unsafe int CallbackType {
            [global::Android.Runtime.Register ("getCallbackType", "()I", "GetGetCallbackTypeHandler")]
            get {
                const string __id = "getCallbackType.()I";
                // InvokeVirtualInt32Method returns the Java int directly, for example 0 if the
                // Java field holds 0.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            [global::Android.Runtime.Register ("setCallbackType", "(I)V", "GetSetCallbackType_IHandler")]
            set {
                const string __id = "setCallbackType.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The int goes into the single argument slot by value, so the stack array is the
                // only space used.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getSpecifyTitle;
#pragma warning disable 0169
        static Delegate GetGetSpecifyTitleHandler ()
        {
            if (cb_getSpecifyTitle == null)
                cb_getSpecifyTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSpecifyTitle);
            return cb_getSpecifyTitle;
        }

        static IntPtr n_GetSpecifyTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same string handoff as n_GetCallback, for the title.
            return JNIEnv.NewString (__this.SpecifyTitle);
        }
#pragma warning restore 0169

        static Delegate? cb_setSpecifyTitle_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSpecifyTitle_Ljava_lang_String_Handler ()
        {
            if (cb_setSpecifyTitle_Ljava_lang_String_ == null)
                cb_setSpecifyTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpecifyTitle_Ljava_lang_String_);
            return cb_setSpecifyTitle_Ljava_lang_String_;
        }

        static void n_SetSpecifyTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specifyTitle)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // As with the callback, a Java null reaches the setter as null despite the !
            // operators.
            string? specifyTitle = JNIEnv.GetString (native_specifyTitle, JniHandleOwnership.DoNotTransfer)!;
            __this.SpecifyTitle = specifyTitle!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same pattern as Callback: no managed copy, one JNI call per access, and one temporary
        /// local reference per set.
        /// </summary>
        public virtual unsafe string? SpecifyTitle {
            [global::Android.Runtime.Register ("getSpecifyTitle", "()Ljava/lang/String;", "GetGetSpecifyTitleHandler")]
            get {
                const string __id = "getSpecifyTitle.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setSpecifyTitle", "(Ljava/lang/String;)V", "GetSetSpecifyTitle_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSpecifyTitle.(Ljava/lang/String;)V";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate? cb_getType;
#pragma warning disable 0169
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
            return cb_getType;
        }

        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a fresh local reference to the WebRequestType, or null
            // if none is set.
            return JNIEnv.ToLocalJniHandle (__this.Type);
        }
#pragma warning restore 0169

        static Delegate? cb_setType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_;
#pragma warning disable 0169
        static Delegate GetSetType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_Handler ()
        {
            if (cb_setType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_ == null)
                cb_setType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_);
            return cb_setType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_;
        }

        static void n_SetType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? type = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType> (native_type, JniHandleOwnership.DoNotTransfer);
            // type is null when Java passed null; the ! only changes static analysis, not the
            // value handed to the setter.
            __this.Type = type!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads and writes the request's WebRequestType object through Java getType and setType.
        /// </summary>
        public virtual unsafe global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType? Type {
            [global::Android.Runtime.Register ("getType", "()Lcom/jalvabex/talnenex/sdk/web/WebRequestType;", "GetGetTypeHandler")]
            get {
                const string __id = "getType.()Lcom/jalvabex/talnenex/sdk/web/WebRequestType;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the wrapper ownership of the returned reference; the
                // GetObject call wraps it in the managed WebRequestType type.
                return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.WebRequestType?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setType", "(Lcom/jalvabex/talnenex/sdk/web/WebRequestType;)V", "GetSetType_Lcom_jalvabex_talnenex_sdk_web_WebRequestType_Handler")]
            set {
                const string __id = "setType.(Lcom/jalvabex/talnenex/sdk/web/WebRequestType;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value clears the Java field by passing IntPtr.Zero.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object?) value)!.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate? cb_getUrl;
#pragma warning disable 0169
        static Delegate GetGetUrlHandler ()
        {
            if (cb_getUrl == null)
                cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
            return cb_getUrl;
        }

        static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same string handoff as the callback and title getters, for the URL.
            return JNIEnv.NewString (__this.Url);
        }
#pragma warning restore 0169

        static Delegate? cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetUrl_Ljava_lang_String_Handler ()
        {
            if (cb_setUrl_Ljava_lang_String_ == null)
                cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
            return cb_setUrl_Ljava_lang_String_;
        }

        static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
            // The URL is passed on as received, including null; nothing here checks its format.
            __this.Url = url!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Java holds the URL string. Each read makes a new managed string from it.
        /// </summary>
        public virtual unsafe string? Url {
            [global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
            get {
                const string __id = "getUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
            set {
                const string __id = "setUrl.(Ljava/lang/String;)V";
                // Made before the try so the finally block always frees it, just like the Callback
                // and SpecifyTitle setters.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Delegate cache for describeContents, part of the Parcelable contract.
        /// </summary>
        static Delegate? cb_describeContents;
#pragma warning disable 0169
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
            return cb_describeContents;
        }

        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java reaches this only for a managed subclass's object; it returns that object's
            // DescribeContents result.
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        /// <summary>
        /// The value comes from the Java implementation unless a managed subclass overrides it.
        /// </summary>
        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            // No arguments, so null is passed for the argument list.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Java-to-managed path for writeToParcel: it wraps the Parcel without owning it and turns
        /// the int flags into the managed enum.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Talnenex.Sdk.Web.BaseWebViewRequestData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
            // A plain enum cast keeps every bit, including bits with no named member; for example,
            // 1 becomes ParcelableWriteFlags.ReturnValue.
            global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (dest, flags);
        }
#pragma warning restore 0169

        /// <summary>
        /// Writes this object's state into dest through Java writeToParcel. The Parcel constructor
        /// above is the matching read side.
        /// </summary>
        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((global::Java.Lang.Object?) dest) == null ? IntPtr.Zero : ((global::Java.Lang.Object?) dest)!.Handle);
            // The enum goes back to its underlying int, so the flags reach Java exactly as they
            // were built.
            __args [1] = new JniArgumentValue ((int) flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Shared by every member above: it is keyed by the JNI class name and the managed type,
        /// and each "name.signature" ID used with it must match a member of that Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/web/BaseWebViewRequestData", typeof (BaseWebViewRequestData));

    }
}
