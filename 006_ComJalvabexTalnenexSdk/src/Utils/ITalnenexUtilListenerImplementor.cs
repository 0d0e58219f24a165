/*
 * Turns the Java callbacks of ITalnenexUtilListener into managed events. Java calls OnCancel,
 * OnComplete or OnTalnenexException, and each one passes the stored sender to its handler field. A
 * handler that is null is skipped.
 */
using System;
using Android.Runtime;

namespace Com.Jalvabex.Talnenex.Sdk.Utils
{
	[Register ("mono/com/jalvabex/talnenex/sdk/utils/TalnenexUtilListenerImplementor")]
	internal sealed class ITalnenexUtilListenerImplementor : Java.Lang.Object, ITalnenexUtilListener
	{
		/// <summary>
		/// Becomes the event source of every handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance must run before FinishCreateInstance, and together they build the
		/// Java peer with its no-argument constructor; sender is stored only afterwards.
		/// </summary>
		public ITalnenexUtilListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/jalvabex/talnenex/sdk/utils/TalnenexUtilListenerImplementor", "()V", null),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnCancelHandler;

		public void OnCancel ()
		{
			OnCancelHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler<global::Android.OS.Bundle> OnCompleteHandler;

		public void OnComplete (global::Android.OS.Bundle values)
		{
			OnCompleteHandler?.Invoke (sender, values);
		}

		public EventHandler<global::Com.Jalvabex.Talnenex.Sdk.Exception.TalnenexException> OnTalnenexExceptionHandler;

		public void OnTalnenexException (global::Com.Jalvabex.Talnenex.Sdk.Exception.TalnenexException e)
		{
			OnTalnenexExceptionHandler?.Invoke (sender, e);
		}
	}
}
