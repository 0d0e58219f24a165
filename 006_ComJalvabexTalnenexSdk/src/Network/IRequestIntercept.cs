namespace Com.Jalvabex.Talnenex.Sdk.Network {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='IRequestIntercept']"
	[global::Android.Runtime.Register ("com/jalvabex/talnenex/sdk/network/IRequestIntercept", "", "Com.Jalvabex.Talnenex.Sdk.Network.IRequestInterceptInvoker")]
	public interface IRequestIntercept : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='IRequestIntercept']/method[@name='doIntercept' and count(parameter)=2 and parameter[1][@type='com.jalvabex.talnenex.sdk.network.IRequestParam'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("doIntercept", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Landroid/os/Bundle;)Z", "GetDoIntercept_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Landroid_os_Bundle_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestInterceptInvoker, Talnenex.Binding.Droid")]
		bool DoIntercept (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam p0, global::Android.OS.Bundle p1);
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalvabex.talnenex.sdk.network']/interface[@name='IRequestIntercept']/method[@name='needIntercept' and count(parameter)=2 and parameter[1][@type='com.jalvabex.talnenex.sdk.network.IRequestParam'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("needIntercept", "(Lcom/jalvabex/talnenex/sdk/network/IRequestParam;Landroid/os/Bundle;)Z", "GetNeedIntercept_Lcom_jalvabex_talnenex_sdk_network_IRequestParam_Landroid_os_Bundle_Handler:Com.Jalvabex.Talnenex.Sdk.Network.IRequestInterceptInvoker, Talnenex.Binding.Droid")]
		bool NeedIntercept (global::Com.Jalvabex.Talnenex.Sdk.Network.IRequestParam p0, global::Android.OS.Bundle p1);

	}
}
