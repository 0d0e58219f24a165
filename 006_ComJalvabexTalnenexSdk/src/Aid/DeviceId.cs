/*
 * Exposes Java classes to managed code through JNI peers: two BuildConfig classes that carry build
 * constants, a DeviceId class wrapping a Java object with a string-returning getDeviceId, a
 * DeviceIdFactory with static calls, and the IDeviceId interface with its invoker. A managed call
 * finds its Java method through the static JniPeerMembers of its class by a name-plus-signature
 * key, passes arguments as JNI references, and turns the returned local reference into a managed
 * string or peer. Java calls into managed overrides through static n_ methods, whose delegates are
 * created once and cached. Each invoker holds a global reference to its object's class until
 * Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Aid {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.aid']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/aid/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Each constant is registered under its Java field name, so the managed and Java names
		/// stay linked; the values are compile-time literals in this class and are not read from
		/// Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.jalvabex.talnenex.sdk.aid";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		/// <summary>
		/// Shared by every instance, this holds the JNI class name and managed type that all
		/// method, field and constructor lookups below go through.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/talnenex/sdk/aid/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type this peer was bound at, so calls can
		/// tell whether a subclass overrides a method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of the
		/// given reference or only borrows it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance already backs this peer, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance yields a fresh local reference for the object being built under
			// the signature "()V", the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands ownership of that local reference to this peer, so nothing
			// here deletes it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction is finished only after the handle is bound, so this managed object
			// already owns its Java instance when the Java constructor completes.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
namespace Com.Jalvabex.Deviceidjnisdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/jalvabex/deviceidjnisdk/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// The constants mirror those of the first BuildConfig apart from ApplicationId, which
		/// names the other package.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.jalvabex.deviceidjnisdk";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		/// <summary>
		/// Kept apart from the first BuildConfig's members because the JNI class name differs, so
		/// lookups resolve to a different Java class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/deviceidjnisdk/BuildConfig", typeof (BuildConfig));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same two-step creation as the first BuildConfig: bail out if a handle
			// exists, then start, bind and finish.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}

namespace Com.Jalvabex.Deviceidjnisdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceId']"
	[global::Android.Runtime.Register ("com/jalvabex/deviceidjnisdk/DeviceId", DoNotGenerateAcw = true)]
	public class DeviceId : global::Java.Lang.Object, global::Com.Jalvabex.Deviceidjnisdk.IDeviceId {

		/// <summary>
		/// All getDeviceId calls and constructor lookups for this class resolve through this shared
		/// member table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/deviceidjnisdk/DeviceId", typeof (DeviceId));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, for example one returned
		/// from Java.
		/// </summary>
		protected DeviceId (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceId']/constructor[@name='DeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe DeviceId (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java instance exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed to Java as a null reference (IntPtr.Zero); otherwise
				// the context's own JNI handle is passed without copying.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The argument array must match the signature "(Landroid/content/Context;)V" in
				// count and order: one slot, the context.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A single delegate shared by all instances; it is built lazily on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getDeviceId;
		static Delegate GetgetManagedDeviceIdHandler ()
		{
			// The delegate wraps n_getManagedDeviceId in the runtime's native wrapper, which
			// handles managed exceptions at the JNI boundary.
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getManagedDeviceId);
			return cb_getDeviceId;
		}

		/// <summary>
		/// Entry point when Java calls getDeviceId on an object whose managed class overrides
		/// getManagedDeviceId.
		/// </summary>
		static IntPtr n_getManagedDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the peer only
			// borrows it.
			global::Com.Jalvabex.Deviceidjnisdk.DeviceId __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Deviceidjnisdk.DeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string reference that is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.getManagedDeviceId ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceId']/method[@name='getDeviceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetgetManagedDeviceIdHandler")]
		public virtual unsafe string getManagedDeviceId ()
		{
			// The key joins the Java method name and its JNI signature; both must match the Java
			// declaration exactly or the lookup fails.
			const string __id = "getDeviceId.()Ljava/lang/String;";
			try {
				// Dispatch is virtual, so a Java subclass or a managed override decides the
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}

namespace Com.Jalvabex.Deviceidjnisdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceIdFactory']"
	[global::Android.Runtime.Register ("com/jalvabex/deviceidjnisdk/DeviceIdFactory", DoNotGenerateAcw = true)]
	public class DeviceIdFactory : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalvabex/deviceidjnisdk/DeviceIdFactory", typeof (DeviceIdFactory));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing Java reference; the class exposes no public constructor
		/// and is used through its static methods.
		/// </summary>
		protected DeviceIdFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceIdFactory']/method[@name='calculateM' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("calculateM", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string CalculateM (global::Android.Content.Context p0, string p1, string p2)
		{
			// Both strings become Java local references before the call; the finally block
			// releases them whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// Arguments fill the slots in signature order: slot 0 the Context (IntPtr.Zero
				// when null), slots 1 and 2 the two strings.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((native_p1));
				__args [2] = new global::Java.Interop.JniArgumentValue ((native_p2));
				// Static dispatch by name and full signature; changing the order of the three
				// parameters would no longer match the Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calculateM.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Copies the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceIdFactory']/method[@name='getIValue' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getIValue", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetIValue (global::Android.Content.Context context)
		{
			// One argument slot, matching "(Landroid/content/Context;)Ljava/lang/String;".
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getIValue.(Landroid/content/Context;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/class[@name='DeviceIdFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/jalvabex/deviceidjnisdk/IDeviceId;", "")]
		public static unsafe global::Com.Jalvabex.Deviceidjnisdk.IDeviceId GetInstance (global::Android.Content.Context context)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/jalvabex/deviceidjnisdk/IDeviceId;", __args);
			// GetObject returns an existing managed peer for the handle or, for a plain Java
			// object, wraps it in IDeviceIdInvoker, the invoker named in the interface's
			// registration.
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Deviceidjnisdk.IDeviceId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}

namespace Com.Jalvabex.Deviceidjnisdk {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/interface[@name='IDeviceId']"
	[global::Android.Runtime.Register ("com/jalvabex/deviceidjnisdk/IDeviceId", "", "Com.Jalvabex.Deviceidjnisdk.IDeviceIdInvoker")]
	public interface IDeviceId : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/interface[@name='IDeviceId']/method[@name='getDeviceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetgetManagedDeviceIdHandler:Com.Jalvabex.Deviceidjnisdk.IDeviceIdInvoker, Talnenex.Binding.Droid")]
		string getManagedDeviceId ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.deviceidjnisdk']/interface[@name='IDeviceId']"
	[global::Android.Runtime.Register ("com/jalvabex/deviceidjnisdk/IDeviceId", DoNotGenerateAcw = true)]
	internal class IDeviceIdInvoker : global::Java.Lang.Object, global::Com.Jalvabex.Deviceidjnisdk.IDeviceId {
		/// <summary>
		/// Describes the Java interface itself; its class reference serves only to check incoming
		/// handles.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/jalvabex/deviceidjnisdk/IDeviceId", typeof (IDeviceIdInvoker));
		/// <summary>
		/// Holds a global reference to the concrete runtime class of the wrapped object, not the
		/// interface; method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IDeviceId.
		/// </summary>
		public static new global::Com.Jalvabex.Deviceidjnisdk.IDeviceId GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Deviceidjnisdk.IDeviceId> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle that does not implement the interface
			// throws InvalidCastException before any ownership is taken.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jalvabex.deviceidjnisdk.IDeviceId"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted only if it was set, then zeroed so a repeat
			// Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceIdInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in the current JNI frame, so
			// it is promoted to a global reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared lazily built delegate, as in DeviceId, for Java-to-managed calls through the
		/// interface.
		/// </summary>
		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		static Delegate GetgetManagedDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_getManagedDeviceId);
			return cb_getDeviceId;
		}

		static IntPtr n_getManagedDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java reference (DoNotTransfer) and dispatches to whichever managed
			// implementation backs it.
			global::Com.Jalvabex.Deviceidjnisdk.IDeviceId __this = global::Java.Lang.Object.GetObject<global::Com.Jalvabex.Deviceidjnisdk.IDeviceId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.getManagedDeviceId ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, because it is resolved on this instance's concrete class.
		/// </summary>
		IntPtr id_getDeviceId;
		public unsafe string getManagedDeviceId ()
		{
			// Looked up only on the first call; later calls reuse the cached ID.
			if (id_getDeviceId == IntPtr.Zero)
				id_getDeviceId = JNIEnv.GetMethodID (class_ref, "getDeviceId", "()Ljava/lang/String;");
			// Calls the Java method on the wrapped object and copies the resulting string,
			// releasing the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDeviceId), JniHandleOwnership.TransferLocalRef);
		}

	}

}
