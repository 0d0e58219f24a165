/*
 * Exposes one method to page script in the comment WebView: when a reader asks to comment or
 * reply, it either sends them to login or opens AppendCommentViewController with the article and
 * comment details. The base exporter holds the host activity and its update delegate weakly, and
 * both must still be alive for anything to happen.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Com.GarriLio.Backstage.UserService;
using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Java.Interop;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
	internal class CommentCSharpObjectBridgeExporter : BaseCSharpObjectBridgeExporter
	{
		public CommentCSharpObjectBridgeExporter(Activity host, IDidViewUpdateDelegate hostDelegate) : base(host, hostDelegate)
		{
		}

		/// <summary>
		/// Export and JavascriptInterface make this callable from page script through the object
		/// the host registers. Such calls arrive on a WebView background thread rather than the UI
		/// thread.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidCommentAppearWithTitleCommentCommentIdTypePictureUrlContentUrlFromMenuCode(string articleId, string title, string comment, string commentId, string type, string pictureUrl, string contentUrl, string from, string menuCode)
		{
			if (m_Host.TryGetTarget(out var FOwner) && m_HostDelegate.TryGetTarget(out var FParent))
			{
				// The reader counts as logged out when IsLogin is false or the account name is
				// null or empty. Login then receives the delegate's current Parameters.
				if (!ProfileShelfManager.Instance.My.IsLogin || string.IsNullOrEmpty(ProfileShelfManager.Instance.My.AccountName))
				{
					LoginViewController.CreateInstance(FOwner, FParent, FParent.Parameters);
				}
				else
				{
					// Intent building and StartActivity are posted to the main thread because this
					// method runs off it.
					MainThread.BeginInvokeOnMainThread(() =>
					{
						var _parameters = new System.Collections.Specialized.NameValueCollection();
						_parameters.Add(AppendCommentViewController.PARAMETER_CONTENT_SECTION, type?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_CONTENT_URL, contentUrl?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_FROM, from?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_ID, articleId?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_IMAGE_URL, pictureUrl?.ToString());
						// The language code comes from LocalizingLanguage rather than from the
						// page. Every other value is passed through as given, and a null stays
						// null.
						_parameters.Add(AppendCommentViewController.PARAMETER_LANGUAGE_CODE, LocalizingLanguage.LANGUAGE_ID);
						_parameters.Add(AppendCommentViewController.PARAMETER_MENU_CODE, menuCode?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_TITLE, title?.ToString());
						_parameters.Add(AppendCommentViewController.PARAMETER_COMMENT_ID, commentId?.ToString());
						var FIntent = new Intent(FOwner, typeof(AppendCommentViewController));
						FIntent.PutExtra(AppendCommentViewController.BUNDLE_PARAMETERS_KEY, _parameters.ToBundle());
						FOwner.StartActivity(FIntent);
						return;
					});
				}
			}
		}
	}
}
