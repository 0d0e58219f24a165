namespace Com.Jalvabex.Talnenex.Sdk.Net {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/interface[@name='RequestListener']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/net/RequestListener", "", "Com.Jalvabex.Talnenex.Sdk.Net.IRequestListenerInvoker")]
	public interface IRequestListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/interface[@name='RequestListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onComplete", "(Ljava/lang/String;)V", "GetOnComplete_Ljava_lang_String_Handler:Com.Jalvabex.Talnenex.Sdk.Net.IRequestListenerInvoker, Talnenex.Binding.Droid")]
		void OnComplete (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.net']/interface[@name='RequestListener']/method[@name='onTalnenexException' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.exception.TalnenexException']]"
		[global::Android.Runtime.Register ("onTalnenexException", "(Lcom/jalvabex/talnenex/sdk/exception/TalnenexException;)V", "GetOnTalnenexException_Lcom_jalvabex_talnenex_sdk_exception_TalnenexException_Handler:Com.Jalvabex.Talnenex.Sdk.Net.IRequestListenerInvoker, Talnenex.Binding.Droid")]
		void OnTalnenexException (global::Com.Jalvabex.Talnenex.Sdk.Exception.TalnenexException p0);

	}
}
