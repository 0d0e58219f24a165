/*
 * Relays Java-side auth listener callbacks to .NET delegates. Each interface method wraps its
 * argument in an event-args object and invokes the matching handler field with the stored sender.
 * __IsEmpty lets a caller tell when no handlers remain.
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Auth
{
	[Register ("mono/com/jalvabex/talnenex/sdk/auth/WbAuthListenerImplementor")]
	internal sealed class IWbAuthListenerImplementor : Java.Lang.Object, IWbAuthListener
	{
		object sender;

		/// <summary>
		/// The base constructor starts the Java peer. FinishCreateInstance runs only after Handle
		/// is set.
		/// </summary>
		public IWbAuthListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/jalvabex/talnenex/sdk/auth/WbAuthListenerImplementor", "()V", null),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler CancelHandler;

		public void Cancel ()
		{
			// The null-conditional call ignores callbacks that have no subscriber.
			CancelHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler<FailureEventArgs> OnFailureHandler;

		public void OnFailure (Com.Jalvabex.Talnenex.Sdk.Auth.WbConnectErrorMessage p0)
		{
			OnFailureHandler?.Invoke (sender, new FailureEventArgs (p0));
		}

		public EventHandler<SuccessEventArgs> OnSuccessHandler;

		public void OnSuccess (Com.Jalvabex.Talnenex.Sdk.Auth.Oauth2AccessToken p0)
		{
			OnSuccessHandler?.Invoke (sender, new SuccessEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (IWbAuthListenerImplementor value)
		{
			return
				value.CancelHandler == null &&
				value.OnFailureHandler == null &&
				value.OnSuccessHandler == null &&
				true;
		}
	}
}
