/*
 * Provides a long-duration toast helper for strings and a broadcast receiver that registers on an
 * activity for a set of action names, hands each received action name to a callback on the UI
 * thread, and can send such actions as broadcasts.
 */
using System;
using Android.Widget;
using Android.App;
using Android.Graphics;
using Android.Content;
using com.GarriLio.DravoRia.Localizations;

namespace com.GarriLio.DravoRia.Types
{
    public static class ToastExtension
    {
        public static void ShowToast(this string status)
        {
            Toast.MakeText(Android.App.Application.Context, status, ToastLength.Long).Show();
        }
    }

	/// <summary>
	/// 用于注册/取消Android的BroadcastReceive
	/// </summary>
	public class BoardcastManager : BroadcastReceiver
    {
        public const string ACCOUNT_STATUS_CHANGED = "com.GarriLio.action.ACCOUNT_STATUS_CHANGED";

		public const string LANGUAGE_CHANGED = "com.GarriLio.action.LANGUAGE_CHANGED";

		public const string LOCATION_CHANGED = "com.GarriLio.action.LOCATION_CHANGED";

		public Activity Owner;
		public Action<string> Callback;

        public override void OnReceive(Context context, Intent intent)
        {
            // The callback runs on the UI thread so it can touch views; it receives only the
            // action string, not the intent's extras.
            RuntimeEnvironmentExtension.RunOnUIThread(() =>
            {
                this.Callback?.Invoke(intent.Action);
            });
        }

        /// <summary>
        /// Returns null without registering when any argument is null or no action is given; the
        /// returned instance is later passed to Unregister, which uses its stored owner.
        /// </summary>
        public static BoardcastManager Register(Activity owner, string[] actionNames, Action<string> callback)
        {
            if (owner == null || actionNames == null || actionNames.Length == 0 || callback == null)
            {
                return null;
            }

            BoardcastManager notifier = new BoardcastManager()
			{
				Callback = callback,
				Owner = owner
			};

			IntentFilter filter = new IntentFilter();
			for (int i = 0; i < actionNames.Length; i++)
			{
				filter.AddAction(actionNames[i]);
			}

            owner.RegisterReceiver(notifier, filter);
			return notifier;
        }

        public static void Unregister(BoardcastManager manager)
        {
            if (manager == null)
            {
                return;
            }

            manager.Owner.UnregisterReceiver(manager);
        }

		public static void SendBoardcast(Activity owner, string actionName)
		{
			Intent intent = new Intent(actionName);

			owner.SendBroadcast(intent);
		}
    }
}
