using System;

namespace Com.Jalvabex.Talnenex.Sdk.Auth
{
	/// <summary>
	/// What IWbAuthListenerImplementor hands to its OnFailureHandler: the error message of onFailure.
	/// </summary>
	public partial class FailureEventArgs : EventArgs
	{
		public FailureEventArgs (Com.Jalvabex.Talnenex.Sdk.Auth.WbConnectErrorMessage p0)
		{
			this.p0 = p0;
		}

		Com.Jalvabex.Talnenex.Sdk.Auth.WbConnectErrorMessage p0;
		public Com.Jalvabex.Talnenex.Sdk.Auth.WbConnectErrorMessage P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// What IWbAuthListenerImplementor hands to its OnSuccessHandler: the token of onSuccess.
	/// </summary>
	public partial class SuccessEventArgs : EventArgs
	{
		public SuccessEventArgs (Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken p0)
		{
			this.p0 = p0;
		}

		Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken p0;
		public Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken P0 {
			get { return p0; }
		}
	}
}
