namespace Com.Jalvabex.Talnenex.Sdk.Auth {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/interface[@name='WbAuthListener']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/auth/WbAuthListener", "", "Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListenerInvoker")]
	public interface IWbAuthListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/interface[@name='WbAuthListener']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListenerInvoker, Talnenex.Binding.Droid")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/interface[@name='WbAuthListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.auth.WbConnectErrorMessage']]"
		[global::Android.Runtime.Register ("onFailure", "(Lcom/jalvabex/talnenex/sdk/auth/WbConnectErrorMessage;)V", "GetOnFailure_Lcom_jalvabex_talnenex_sdk_auth_WbConnectErrorMessage_Handler:Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListenerInvoker, Talnenex.Binding.Droid")]
		void OnFailure (global::Com.Jalvabex.Talnenex.Sdk.Auth.WbConnectErrorMessage p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.auth']/interface[@name='WbAuthListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.jalvabex.talnenex.sdk.auth.Oauth2AccessToken']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/jalvabex/talnenex/sdk/auth/Oauth2AccessToken;)V", "GetOnSuccess_Lcom_jalvabex_talnenex_sdk_auth_Oauth2AccessToken_Handler:Com.Jalvabex.Talnenex.Sdk.Auth.IWbAuthListenerInvoker, Talnenex.Binding.Droid")]
		void OnSuccess (global::Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken p0);

	}
}
