/*
 * Declares the managed view of a Java interface that exposes a cancellation flag and a method to
 * request cancellation. Each member's registration names its Java method and JNI signature, and
 * calls on plain Java objects go through IRequestCancelableInvoker, the type named in the
 * attribute.
 */
namespace Com.Jalvabex.Talnenex.Sdk.Network {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='RequestCancelable']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/RequestCancelable", "", "Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelableInvoker")]
	public interface IRequestCancelable : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Read-only property whose getter maps to the Java method isCancelRequest with signature
		/// ()Z, which takes no arguments and returns a boolean.
		/// </summary>
		bool IsCancelRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='RequestCancelable']/method[@name='isCancelRequest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCancelRequest", "()Z", "GetIsCancelRequestHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelableInvoker, Talnenex.Binding.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='RequestCancelable']/method[@name='cancelRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancelRequest", "()V", "GetCancelRequestHandler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestCancelableInvoker, Talnenex.Binding.Droid")]
		void CancelRequest ();

	}
}
