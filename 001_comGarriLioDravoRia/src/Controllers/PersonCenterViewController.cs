/*
 * Shows the personal centre screen: a native header with the avatar, nickname and rows for
 * collections, comments, font size, cache, about and logout, above a WebView whose HTML is
 * generated from a PersonCenterModel. DidViewUpdate is the single refresh path. It rebuilds the
 * model from the shared ProfileShelfManager, PreferenceShelfManager and RuntimeEnvironment
 * singletons, reloads the page, redraws the avatar, and starts a background download of the remote
 * avatar. Native buttons and page script both reach the same Did* methods, and actions that need a
 * login open LoginViewController instead. A new avatar goes from camera or gallery through resize,
 * crop, file overwrite and upload; the returned value is saved in the profile and DidViewUpdate
 * runs again.
 */
using System;
using System.IO;
using System.Collections.Specialized;
using System.Threading.Tasks;

using Android.App;
using Android.Views;
using Android.Content;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Interop;

using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;

using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using Android.Graphics.Drawables.Shapes;

using com.GarriLio.DravoRia.Localizations;
using com.GarriLio.DravoRia.Types;

using Newtonsoft.Json.Linq;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// SingleTop means that starting this activity while it is already at the top of the task
    /// reuses that instance instead of stacking a second one.
    /// </summary>
    [Activity (Label = "PersonCenterViewController", HardwareAccelerated=true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PersonCenterViewController : BaseActivity, IDidViewUpdateDelegate
    {
        #region -----Private Fields-----
        /// <summary>
        /// Subdirectory name handed to the camera plugin for photos taken in TakeHeadPortraitAsync.
        /// </summary>
        public const string APP_CACAHE_DIRNAME = "/webcache";
		/// <summary>
		/// Resolved once per instance from the backstage factory; every use goes through ?. so a
		/// null service only skips logging.
		/// </summary>
		private Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService m_Log = Lanmevan.GarriLio.Backstage.ServiceFactory.BackstageServiceFactory.GetBackstageService<Lanmevan.GarriLio.Backstage.ServiceFactory.ILoggingBackstageService>();
		/// <summary>
		/// Login state when the instance was created; OnResume compares against it to notice a
		/// login or logout made on another screen, and DidLogout updates it so its own logout does
		/// not trigger a second refresh.
		/// </summary>
		private bool m_OldLoginStatus = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My.IsLogin;
		#endregion


		#region -----Public Properties-----

		/// <summary>
		/// String extras copied from the launching intent's "BUNDLE_PARAMETERS_KEY" bundle in
		/// OnCreate; DidViewUpdate reads the "token" entry from it.
		/// </summary>
		public NameValueCollection Parameters { get; set; } = new NameValueCollection();
		/// <summary>
		/// Reloaded with freshly generated HTML on every DidViewUpdate call.
		/// </summary>
		internal WebView mWebView;
		private TextView mTitle;
		
		private ImageButton mLeftBarButtonItem;
		private ImageView mAvatarBackgroundImage;
		/// <summary>
		/// The mask button sits over the avatar button and receives a translucent white circle in
		/// DidViewUpdate.
		/// </summary>
		private ImageButton mAvatarMaskButton, mAvatarButton;
		private Button mNicknameButton;
		private ImageButton mMyCollectImageButton;
		private Button mMyCollectButton;
		private ImageButton mMyCommentImageButton;
		private Button mMyCommentButton;
		private ImageButton mFontSizeImageButton;
		private TextView mFontSizeImageLabel;
		private ImageButton mGoFontSizeImageButton;
		private ImageButton mClearCacheImageButton;
		private TextView mClearCacheImageLabel;
		private Button mClearCacheNumberButton;
		private ImageButton mAboutUsImageButton;
		private TextView mAboutUsImageLabel;
		private Button mCloseButton;
		private LinearLayout mCloseLayout;
        #endregion

        /// <summary>
        /// Binds every view and its click handler before the first DidViewUpdate, because
        /// DidViewUpdate writes to all of these fields and would fail on any left null.
        /// </summary>
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate (savedInstanceState);
            
            // RequestFeature must run before SetContentView; Android throws if a feature is
            // requested after content has been added.
            Window.RequestFeature (WindowFeatures.NoTitle);
            // From Lollipop on, content is laid out under a transparent status bar;
            // DrawsSystemBarBackgrounds must be set for SetStatusBarColor to take effect.
            if(Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
            {
	            Window.DecorView.SystemUiVisibility = (StatusBarVisibility) SystemUiFlags.LayoutFullscreen;
				Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);
				Window.SetStatusBarColor(Color.Transparent);
            }
            SetContentView (Resource.Layout.person_center);

			if (ActionBar != null)
			{
				ActionBar.Hide();
			}
			
			var FIntent = Intent;
			NameValueCollection FParameters = new NameValueCollection();
			// Missing extras or a missing bundle leave Parameters empty. GetString returns null
			// for a key whose value is not a string, so such keys are added with a null value.
			if (FIntent?.Extras?.KeySet() != null)
			{
				var FExtra = FIntent.Extras.GetBundle("BUNDLE_PARAMETERS_KEY");
				if (FExtra?.KeySet() != null)
				{
					foreach (var key in FExtra.KeySet())
					{
						FParameters.Add(key, FExtra.GetString(key));
					}
				}
			}
			Parameters = FParameters;

			mLeftBarButtonItem = FindViewById<ImageButton>(Resource.Id.left_button);
			// Closes this screen without returning a result.
			mLeftBarButtonItem.Click += (object sender, EventArgs e) => {
				Finish();
			};
			
			mAvatarBackgroundImage = FindViewById<ImageView>(Resource.Id.person_center_header_top_image_layout);
			mAvatarMaskButton = FindViewById<ImageButton>(Resource.Id.person_center_head_protrait_image_button_mask);
			mAvatarButton = FindViewById<ImageButton>(Resource.Id.person_center_head_protrait_image_button);
			// Tapping the avatar starts the change-avatar flow, which asks for login first when
			// the user is logged out.
			mAvatarButton.Click += (sender, args) => 
			{ 
				DidChangeHeadPortrait();
			};
			mNicknameButton = FindViewById<Button>(Resource.Id.person_center_head_protrait_text_button);
			mNicknameButton.Click += (sender, args) => 
			{  
				DidChangeNickName();
			};

			mMyCollectImageButton = FindViewById<ImageButton>(Resource.Id.person_center_my_collect_image_button);
			// The icon and the text button call the same method, so either one works as the tap
			// target; the same pairing is used for the rows below.
			mMyCollectImageButton.Click += (sender, args) => 
			{ 
				DidAppearCollectView(); 
			};
			mMyCollectButton = FindViewById<Button>(Resource.Id.person_center_my_collect_button);
			mMyCollectButton.Click += (sender, args) => 
			{ 
				DidAppearCollectView(); 
			};

			mMyCommentImageButton = FindViewById<ImageButton>(Resource.Id.person_center_my_comment_image_button);
			mMyCommentImageButton.Click += (sender, args) => 
			{ 
				DidAppearCommentView();
			};
			mMyCommentButton = FindViewById<Button>(Resource.Id.person_center_my_comment_button);
			mMyCommentButton.Click += (sender, args) => 
			{ 
				DidAppearCommentView();
			};
			
			mFontSizeImageButton = FindViewById<ImageButton>(Resource.Id.person_center_font_size_image_button);
			mFontSizeImageButton.Click += (sender, args) => 
			{
				DidChangeFontSize();
			};
			mFontSizeImageLabel = FindViewById<TextView>(Resource.Id.person_center_font_size_image_label);
			mFontSizeImageLabel.Click += (sender, args) =>
			{
				DidChangeFontSize();
			};
			mGoFontSizeImageButton = FindViewById<ImageButton>(Resource.Id.person_center_font_size_go_button);
			mGoFontSizeImageButton.Click += (sender, args) =>
			{
				DidChangeFontSize();
			};
			
			mClearCacheImageButton = FindViewById<ImageButton>(Resource.Id.person_center_clear_cache_image_button);
			// DidClearCache does not refresh the screen itself, so each native caller follows it
			// with DidViewUpdate to recompute the size label and the page.
			mClearCacheImageButton.Click += (sender, args) => 
			{ 
				DidClearCache();
				DidViewUpdate();
			};
			mClearCacheImageLabel = FindViewById<TextView>(Resource.Id.person_center_clear_cache_image_label);
			mClearCacheImageLabel.Click += (sender, args) => 
			{ 
				DidClearCache();
				DidViewUpdate();
			};
			mClearCacheNumberButton = FindViewById<Button>(Resource.Id.person_center_clear_cache_number_button);
			mClearCacheNumberButton.Click += (sender, args) => 
			{ 
				DidClearCache();
				DidViewUpdate();
			};
			
			mAboutUsImageButton = FindViewById<ImageButton>(Resource.Id.person_center_about_image_button);
			mAboutUsImageButton.Click += (sender, args) => { 
				DidAppearAboutView();
			};
			mAboutUsImageLabel = FindViewById<TextView>(Resource.Id.person_center_about_image_label);
			mAboutUsImageLabel.Click += (sender, args) => { 
				DidAppearAboutView();
			};

			mCloseLayout = FindViewById<LinearLayout>(Resource.Id.person_center_close_button_layout);
			mCloseButton = FindViewById<Button>(Resource.Id.person_center_close_button_button);
			// The logout button's layout is only made visible while logged in; DidViewUpdate sets
			// that at the end.
			mCloseButton.Click += (sender, args) => 
			{
				DidLogout();
			};
			// The PersonCenterView page shows the same centre; its script calls this screen's exported methods.
			mWebView = FindViewById<WebView>(Resource.Id.WebView);
			mWebView.Settings.JavaScriptEnabled = true;
			// Page script reaches this activity under the name CSharpObjectBridge. Only members
			// marked [JavascriptInterface] are callable, and [Export] registers them as Java
			// methods. Such calls arrive on a WebView background thread, which is why the Did*
			// methods move UI work into RunOnUIThread.
			mWebView.AddJavascriptInterface(this, "CSharpObjectBridge");
			
			// First render; later refreshes come from OnResume, DidLogout, cache clearing and the
			// nickname and avatar flows.
			DidViewUpdate();
        }
		/// <summary>
		/// Refreshes only when the login state differs from the last recorded one, for example
		/// after returning from LoginViewController; otherwise the screen is left as it was.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume ();
			if (m_OldLoginStatus != ProfileShelfManager.Instance.My.IsLogin)
			{
				m_OldLoginStatus = ProfileShelfManager.Instance.My.IsLogin;
				DidViewUpdate();
			}
		}
		protected override void OnPause()
		{
			base.OnPause ();
		}
		protected override void OnStop()
		{
			base.OnStop ();
		}
        /// <summary>
        /// Total bytes in the three cache directories read by GetCacheByteSize(Context);
        /// DidViewUpdate turns this into the megabyte label.
        /// </summary>
        public long DidCalaulateCache()
        {
            long cacheSize = GetCacheByteSize(this);
            return cacheSize;
        }
        /// <summary>
        /// Sums file lengths recursively through all subdirectories. A file whose Length throws is
        /// logged and counts as zero, but an exception from GetFiles or GetDirectories goes to the
        /// caller.
        /// </summary>
        public long DidCalculateDirectoryByteSize(DirectoryInfo directory)
        {
            long length = 0;
            var FfileInfos = directory.GetFiles();
            for (int index = 0; index < FfileInfos.Length; index++)
            {
                try
                {
                    length += FfileInfos[index].Length;
                }
                catch (Exception e)
                {
                    m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
                }
            }
            var directories = directory.GetDirectories();
            for (int index = 0; index < directories.Length; index ++)
            {
                length += this.DidCalculateDirectoryByteSize(directories[index]);
            }
            return length;
        }
		/// <summary>
		/// Rebuilds the whole screen. It writes to views directly after its RunOnUIThread block, so
		/// it must be called on the UI thread, as every caller here arranges. Any exception is
		/// logged and the remaining steps are skipped, which can leave the screen partly updated.
		/// </summary>
		public void DidViewUpdate()
		{
			try
			{
				NameValueCollection FParameters = new NameValueCollection();
				var FOldParameters = this.Parameters.AllKeys;
				if (FOldParameters != null)
				{
					foreach (var item in FOldParameters)
					{
						FParameters.Add(item, this.Parameters[item]);
					}
				}
				// A non-empty "token" parameter wins and is also written into the shared profile;
				// otherwise the stored profile token is used. Launched with token=abc, My.Token
				// becomes "abc"; launched without one, the saved token goes into the model.
				string FToken = this.Parameters["token"];
				if (string.IsNullOrEmpty(FToken))
				{
					FToken = ProfileShelfManager.Instance.My.Token;
				}
				else
				{
					ProfileShelfManager.Instance.My.Token = FToken;
				}

				// CacheUsage walks all cache directories synchronously on each refresh. For
				// example 1572864 bytes / 1024 / 1024 = 1.5, which formats as "1.50 MB".
				var FDataModel = new PersonCenterModel() {
					GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
					DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
					My = ProfileShelfManager.Instance.My,
					Token = FToken,
					OnlyWIFI = PreferenceShelfManager.Instance.Get("only_wifi"),
					CacheUsage = (this.DidCalaulateCache() / 1024.0 / 1024.0).ToString("0.00") + " MB",
					IsDisableShowImage = RuntimeEnvironment.IsDisableShowImage()
				};
				string FPage = new com.GarriLio.DravoRia.Views.PersonCenterView() { Model = FDataModel }.GenerateString();
				BusinessHybridWebViewClient.LoadDataWithBaseURL(this, mWebView, "file:///android_asset/baseurls/", FPage, "text/html", "UTF-8", null);
				// The background download below writes the circular avatar to this file, so the
				// next refresh can show the last downloaded avatar at once.
				string FCacheAvatarFilename = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "avatar_image.png");
				
				Bitmap FAvatarImage = null;
				// The cached file is used only while logged in. If decoding returns null or the
				// user is logged out, the bundled default drawable is used, copied to an immutable
				// ARGB_8888 bitmap.
				if (ProfileShelfManager.Instance.My.IsLogin && File.Exists(FCacheAvatarFilename))
				{
					FAvatarImage = BitmapFactory.DecodeFile(FCacheAvatarFilename, new BitmapFactory.Options());
				}

				if (FAvatarImage == null || !ProfileShelfManager.Instance.My.IsLogin)
				{
					FAvatarImage = BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.person_center_header_avater_layout).Copy(Bitmap.Config.Argb8888, false);
				}

				// A single white pixel at alpha 128, about half opacity, is scaled to 300×300 and
				// cut to a circle to form the overlay for the avatar.
				Bitmap FAvatarMaskBitmap = Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888, false);
				FAvatarMaskBitmap.SetPixel(0, 0, new Android.Graphics.Color(255, 255, 255, 128)); 
				FAvatarMaskBitmap = FAvatarMaskBitmap.SizeBitmap(300, 300);
				FAvatarMaskBitmap = FAvatarMaskBitmap.GetCircleBitmap();

				// A single opaque pixel of RGB(0,102,204); FitXy on the header image stretches it
				// over the whole view as a solid colour band.
				var FAvatarBackgroundImage = Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
				FAvatarBackgroundImage.SetPixel(0, 0, new Android.Graphics.Color(0, 102, 204, 255)); 
				
				// The drawables are assigned on the UI thread. The avatar is given its own
				// ARGB_8888 copy.
				RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					mAvatarButton.Background = new BitmapDrawable(FAvatarImage.Copy(Bitmap.Config.Argb8888, false));
					mAvatarBackgroundImage.SetScaleType(ImageView.ScaleType.FitXy);
					mAvatarBackgroundImage.SetImageBitmap (FAvatarBackgroundImage); 
					mAvatarMaskButton.Background = new BitmapDrawable(FAvatarMaskBitmap);
				});

				// Only for a logged-in user with a non-empty remote avatar value. The download
				// runs off the UI thread and replaces the avatar shown above when it finishes.
				if  (FDataModel.My.IsLogin && !string.IsNullOrEmpty(FDataModel.My.HeadPortraitFileName))
				{
					Task.Factory.StartNew(() =>
						{
							try
							{
								FAvatarImage = RuntimeEnvironmentExtension.DidGetBitmapFromUrl(FDataModel.My.HeadPortraitFileName);
								
								// Only images with a side over 300 are resized; smaller ones keep
								// their size. The shorter side becomes 300 and the longer scales
								// in proportion with integer division: 600 wide × 900 high gives
								// 300 × (300*900/600) = 300×450, and an 800×800 square matches
								// neither branch and becomes 300×300.
								if (FAvatarImage.Height > 300 || FAvatarImage.Width > 300)
								{
									int FNorminalHeight = 300;
									int FNorminalWidth = 300;

									if (FAvatarImage.Height > FAvatarImage.Width)
									{
										FNorminalHeight = FNorminalWidth * FAvatarImage.Height / FAvatarImage.Width;
									}
									else if (FAvatarImage.Height < FAvatarImage.Width)
									{ 
										FNorminalWidth = FNorminalHeight * FAvatarImage.Width / FAvatarImage.Height;
									}
									FAvatarImage = FAvatarImage.SizeBitmap(FNorminalWidth, FNorminalHeight);
								}
								
								// The result is cropped and made circular before caching, so the
								// file written below can be shown without further processing.
								var FCircleAvatarImage = FAvatarImage.CropBitmap().GetCircleBitmap();
								try
								{
									// FileMode.Create truncates any earlier cached avatar. A
									// failed write is only logged, and the new image is still
									// shown.
									using (Stream writer = new FileStream(FCacheAvatarFilename, FileMode.Create, FileAccess.Write))
									{
										FCircleAvatarImage.Compress(Bitmap.CompressFormat.Png, 100, writer);
										writer.Flush();
										writer.Close();
									}
								}
								catch (Exception ex)
								{
									m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
								}

								RuntimeEnvironmentExtension.RunOnUIThread (() => 
									{
										try
										{
											// Login is checked again on the UI thread because the
											// user may have logged out during the download; in
											// that case the default avatar is shown instead.
											if (ProfileShelfManager.Instance.My.IsLogin)
											{
												mAvatarButton.SetBackgroundDrawable (new BitmapDrawable (FCircleAvatarImage));
											}
											else
											{
												mAvatarButton.SetBackgroundResource (Resource.Drawable.person_center_header_avater_layout);
											}
										}
										catch (Exception ex)
										{
											m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
										}
									}
									);
								
								RuntimeEnvironmentExtension.RunOnUIThread (() => {
									try
									{
										mAvatarBackgroundImage.SetImageBitmap (FAvatarBackgroundImage);
									}
									catch (Exception ex) {
                                        m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
									}
								});
							}
							catch (Exception ex)
							{
								m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
							}
						}
						);
				}
				
				((TextView)mNicknameButton).Text = ProfileShelfManager.Instance.My.IsLogin ? ProfileShelfManager.Instance.My.NickName : LocalizingLanguage.NONLOGIN_STATUS; 
				((TextView)mMyCollectButton).Text = LocalizingLanguage.TITLE_MY_COLLECT;
				((TextView)mMyCommentButton).Text = LocalizingLanguage.TITLE_MY_COMMENT;
				mFontSizeImageLabel.Text = LocalizingLanguage.TITLE_FONT_SIZE;
				mClearCacheImageLabel.Text = LocalizingLanguage.CLEAR_CACHE;
				((TextView)mClearCacheNumberButton).Text = FDataModel.CacheUsage;
				mAboutUsImageLabel.Text = LocalizingLanguage.TITLE_ABOUT;
				((TextView)mCloseButton).Text = LocalizingLanguage.LOGOUT;
				// Invisible rather than Gone, so the logout row keeps its space in the layout
				// while logged out.
				mCloseLayout.Visibility = ProfileShelfManager.Instance.My.IsLogin ? ViewStates.Visible : ViewStates.Invisible;
			}
			catch (Exception ex)
			{
				m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
			}
		}
		#region -----Did Events-----
		/// <summary>
		/// Each navigation method sends an empty parameter bundle under the same
		/// "BUNDLE_PARAMETERS_KEY" that OnCreate reads.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidChangeFontSize()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					var FIntent = new Intent(this, typeof(FontSizeViewController));
					FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Android.OS.Bundle());
					this.StartActivity(FIntent);
				});
		}
		/// <summary>
		/// While logged out, this opens the login screen and returns; when the login state changes,
		/// OnResume refreshes this screen.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidAppearCommentView()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					if (!ProfileShelfManager.Instance.My.IsLogin)
					{
						LoginViewController.CreateInstance(this, this, new NameValueCollection());
						return;
					}
					var FIntent = new Intent(this, typeof(CommentShelfViewController));
					FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Android.OS.Bundle());
					this.StartActivity(FIntent);
				});
		}
		[Export, JavascriptInterface]
		public void DidAppearCollectView()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					if (!ProfileShelfManager.Instance.My.IsLogin)
					{
						LoginViewController.CreateInstance(this, this, new NameValueCollection());
						return;
					}
					var FIntent = new Intent(this, typeof(CollectShelfViewController));
					FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Android.OS.Bundle());
					this.StartActivity(FIntent);
				});
		}
		/// <summary>
		/// No native control in this screen calls this; it is reached through the script bridge. It
		/// needs no login.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidAppearRenveRioView()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					var FIntent = new Intent(this, typeof(RenveRioViewController));
					FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Android.OS.Bundle());
					this.StartActivity(FIntent);
				});
		}
		[Export, JavascriptInterface]
		public void DidAppearAboutView()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					var FIntent = new Intent(this, typeof(AboutViewController));
					FIntent.PutExtra("BUNDLE_PARAMETERS_KEY", new Android.OS.Bundle());
					this.StartActivity(FIntent);
				});
		}
		/// <summary>
		/// Clears and saves the profile, refreshes, then records the new state so the next OnResume
		/// does not refresh a second time.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidLogout()
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					ProfileShelfManager.Instance.SetLogout ();
					ProfileShelfManager.Instance.Save ();
					ToastExtension.ShowToast(LocalizingLanguage.CAPTION_LOGOUT_SUCCEED);
					DidViewUpdate ();
                    m_OldLoginStatus = ProfileShelfManager.Instance.My.IsLogin;
				});
		}
		/// <summary>
		/// When logged in, shows a text dialog. The name is checked and sent to the user service on
		/// a background task, and the profile is updated only when the service reports success.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidChangeNickName()
		{
			if (!ProfileShelfManager.Instance.My.IsLogin)
			{
				RuntimeEnvironmentExtension.RunOnUIThread(() =>
					{
						LoginViewController.CreateInstance(this, this, new NameValueCollection());
					});
				return;
			}
			string FHint = LocalizingLanguage.NICK_NAME_HINT;
			string FModifyNickName = LocalizingLanguage.SET_NICK_NAME;
			
			AlertDialog.Builder FBuilder = new AlertDialog.Builder(this, 16974393);
			FBuilder.SetTitle(FModifyNickName);

			var FNickNameField = new EditText(this)
			{
				InputType = Android.Text.InputTypes.ClassText
			};
			FNickNameField.SetTextColor(Color.Rgb(0, 0, 0));
			FBuilder.SetView(FNickNameField);
			
			// Declared before the button handlers so the Cancel lambda can capture it. Show()
			// assigns it below, before any click can happen.
			AlertDialog FDialog = null;
			FBuilder.SetPositiveButton(LocalizingLanguage.OK, (sender, e) => 
				{
                    string FNickName = FNickNameField.Text;
                Task.Run(() => { try
                {
                    // Accepted length is 2 to 30 characters inclusive: "A" is rejected, "Al"
                    // passes. This runs inside Task.Run, so each toast is sent to the UI thread.
                    if (string.IsNullOrEmpty(FNickName) || FNickName.Length > 30 || FNickName.Length < 2)
                    {
                        RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								ToastExtension.ShowToast(LocalizingLanguage.CAPTION_NICKNAME_LENGTH);
							});

                        return;
                    }
                    // A null account name or OAuth token is sent as an empty string rather than
                    // null.
                    var UId = ProfileShelfManager.Instance.My.AccountName ?? string.Empty;
                    var FToken = ProfileShelfManager.Instance.My.OAuthToken ?? string.Empty;
                    var jsonString = GarriLioUserService.ModifyNickName(
                        GarriLioService.GetDeviceUniqueId(),
                        Plugin.DeviceInfo.CrossDeviceInfo.Current.Platform + " " + Plugin.DeviceInfo.CrossDeviceInfo.Current.Version,
                        Plugin.DeviceInfo.CrossDeviceInfo.Current.Version,
                        LocalizingLanguage.LANGUAGE_ID,
                        LocalizingLanguage.CHANNEL_ID,
                        UId,
                        FToken,
                        FNickName);
                    // Success only when UserInfo_015.status.ret equals "1". A missing level gives
                    // null through ?., and Convert.ToString(null) yields an empty string, which
                    // falls into the failure branch.
                    if (Convert.ToString(jsonString?["UserInfo_015"]?["status"]?["ret"]) == "1")
                    {
                        // The local profile is saved before the refresh, so DidViewUpdate renders
                        // the new nickname.
                        ProfileShelfManager.Instance.My.NickName = FNickName;
                        ProfileShelfManager.Instance.Save();
                        this.RunOnUiThread(() =>
							{
								ToastExtension.ShowToast(LocalizingLanguage.SUCCESS);
								DidViewUpdate();
							});
                    }
                    else
                    {
                        RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNMODIFY_NICKNAME);
							});
                    }
                }
                catch (Exception ex)
                {
                    m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
                }
                });
            });
			FBuilder.SetNegativeButton(LocalizingLanguage.CANCEL, (sender, e) => 
			{
				FDialog.Cancel();
			});
			// The dialog width is 80% of the display plus the dialog decor's horizontal padding,
			// for example 1080*0.8 + 16 + 16 = 896 px. The height -2 is WRAP_CONTENT. The size is
			// applied after Show().
			var FDisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter();
			FDialog = FBuilder.Show();
			var FDecorView = Window.DecorView;
			var FDialogWindowView = FDialog.Window.DecorView;
			var FDecorViewPaddingLeft = FDialogWindowView.PaddingLeft;
			var FDecorViewPaddingRight = FDialogWindowView.PaddingRight;
			int w = (int)(FDisplayParameter.DisplayWidthPixels * 0.8 + FDecorViewPaddingLeft + FDecorViewPaddingRight);
			FDialog.Window.SetLayout(w, -2);
		}
		/// <summary>
		/// While logged in, shows a sheet with take, pick and cancel buttons. Take and pick start
		/// their async flow and dismiss the sheet at once without waiting for it.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidChangeHeadPortrait()
		{
			if (!ProfileShelfManager.Instance.My.IsLogin)
			{
				RuntimeEnvironmentExtension.RunOnUIThread(() =>
					{
						LoginViewController.CreateInstance(this, this, new NameValueCollection());
					});
				return;
			}
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					var FInflater = (LayoutInflater)Application.Context.GetSystemService(Context.LayoutInflaterService);
					View FModifyNickNameView = FInflater.Inflate(Resource.Layout.select_image_layout, null);

					AlertDialog FDialog = new AlertDialog.Builder(this).Create();
					FDialog.SetView(FModifyNickNameView);
					FDialog.SetCanceledOnTouchOutside(true);
					var FTakePhotoButton = FModifyNickNameView.FindViewById<Button>(Resource.Id.take_photo_action);
					((TextView)FTakePhotoButton).Text = LocalizingLanguage.TAKE_PHOTO;
					FTakePhotoButton.Click += delegate
					{
						RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								TakeHeadPortraitAsync();
								FDialog.Dismiss();
							});
					};
					var FPickPhotoButton = FModifyNickNameView.FindViewById<Button>(Resource.Id.pick_photo);
					((TextView)FPickPhotoButton).Text = LocalizingLanguage.PICK_PHOTO;
					FPickPhotoButton.Click += delegate
					{
						RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								PickHeadPortraitAsync();
								FDialog.Dismiss();
							});
					};
					var FCancelButton = FModifyNickNameView.FindViewById<Button>(Resource.Id.cancel_button);
					((TextView)FCancelButton).Text = LocalizingLanguage.CANCEL;
					FCancelButton.Click += (sender, args) =>
					{
						FDialog.Dismiss();
					};
					try
					{
						FDialog.Show();
					}
					catch (Exception ex)
					{
						m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
					}
				});
		}
		
		/// <summary>
		/// Flow: initialise the media plugin, make sure camera and storage are granted, take a
		/// photo, then in the continuation resize, crop, overwrite the file, upload, save the
		/// returned value and refresh. Being async void, its outer try is what catches failures
		/// that surface after an await.
		/// </summary>
		private async void TakeHeadPortraitAsync()
		{
			try
			{
				await CrossMedia.Current.Initialize();

				var FCameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
				var FStorageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);

				// Only asks when either permission is missing, and requests both together.
				if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
				{
					var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera, Permission.Storage });
					FCameraStatus = results[Permission.Camera];
					FStorageStatus = results[Permission.Storage];
				}

				// If either permission is still not granted, the method ends without a message.
				if (FCameraStatus == PermissionStatus.Granted && FStorageStatus == PermissionStatus.Granted)
				{
					if (!CrossMedia.Current.IsTakePhotoSupported)
					{
						RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNTAKE_PHOTO);
							});
						return;
					}
					// The photo is stored under APP_CACAHE_DIRNAME and named after the account,
					// with ".png" appended.
					await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
					{
						PhotoSize = PhotoSize.Custom,
						CustomPhotoSize = 100,
						Directory = APP_CACAHE_DIRNAME,
						Name = ProfileShelfManager.Instance.My.AccountName + ".png",
						AllowCropping = true,
						SaveMetaData = true
					}).ContinueWith(task =>
					{
						try
						{
							// task.Result rethrows a faulted task's error wrapped in an
							// AggregateException, and the catch below logs it. A null result means
							// no photo came back, and a toast is shown.
							var file = task.Result;
							if (file == null)
							{
								RuntimeEnvironmentExtension.RunOnUIThread(() =>
									{
										ToastExtension.ShowToast(LocalizingLanguage.CAPTION_CAMERA_UNAVAILABLE);
									});
								return;
							}

							var FBitmap = Android.Graphics.BitmapFactory.DecodeFile(file.Path);
							if (FBitmap.Height > 300 || FBitmap.Width > 300)
							{
								int FNorminalHeight = 300;
								int FNorminalWidth = 300;

								if (FBitmap.Height > FBitmap.Width)
								{
									FNorminalHeight = FNorminalWidth * FBitmap.Height / FBitmap.Width;
								}
								else if (FBitmap.Height < FBitmap.Width)
								{ 
									FNorminalWidth = FNorminalHeight * FBitmap.Width / FBitmap.Height;
								}
								FBitmap = FBitmap.SizeBitmap(FNorminalWidth, FNorminalHeight);
							}

							// The processed image overwrites the captured file in place, so the
							// upload sends the resized version. If that write fails it is logged
							// and the file as captured is uploaded.
							FBitmap = FBitmap.CropBitmap();
							try
							{
								using (Stream writer = new FileStream(file.Path, FileMode.Create, FileAccess.Write))
								{
									FBitmap.Compress(Bitmap.CompressFormat.Png, 100, writer);
									writer.Flush();
									writer.Close();
								}
							}
							catch (Exception ex)
							{
								m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
							}

							// An empty or null return means the upload failed. Otherwise the value
							// is stored as HeadPortraitFileName, which DidViewUpdate later
							// downloads and caches.
							var FImgHeadPortraitPath = GarriLioUserService.UploadHeadPortrait(
								ProfileShelfManager.Instance.My.AccountName,
								ProfileShelfManager.Instance.My.NickName,
								file.Path
							);
							if (string.IsNullOrEmpty(FImgHeadPortraitPath))
							{
								RuntimeEnvironmentExtension.RunOnUIThread (() => 
									{
										ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UPLOAD_AVATAR_FAILED);
									});
								return;
							}
							ProfileShelfManager.Instance.My.HeadPortraitFileName = FImgHeadPortraitPath;
							ProfileShelfManager.Instance.Save();
							
							RuntimeEnvironmentExtension.RunOnUIThread(() =>
								{
									DidViewUpdate();
								});
						}
						catch (Exception ex)
						{
							m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
						}
					});
				}
			}
			catch (Exception ex)
			{
				m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
			}
		}

		/// <summary>
		/// The same pipeline as TakeHeadPortraitAsync, but from the gallery. It checks the same
		/// camera and storage pair, and a denial shows a toast instead of ending silently.
		/// </summary>
		private async void PickHeadPortraitAsync()
		{
			await CrossMedia.Current.Initialize();

			var FCameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
			var FStorageStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);

			if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
			{
				var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera, Permission.Storage });
				FCameraStatus = results[Permission.Camera];
				FStorageStatus = results[Permission.Storage];
			}

			if (FCameraStatus != PermissionStatus.Granted || FStorageStatus != PermissionStatus.Granted)
			{
				RuntimeEnvironmentExtension.RunOnUIThread(() =>
					{
						ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNPICK_PHOTO);
					});
				return;
			}

			if (!CrossMedia.Current.IsPickPhotoSupported)
			{
				RuntimeEnvironmentExtension.RunOnUIThread(() =>
					{
						ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UNPICK_PHOTO);
					});
				return;
			}

			// MaxWidthHeight 300 asks the plugin to limit the picked image. The resize below still
			// runs for any side over 300.
			await CrossMedia.Current.PickPhotoAsync(
				new PickMediaOptions {
					PhotoSize = PhotoSize.MaxWidthHeight, 
					MaxWidthHeight = 300,
					SaveMetaData = true
				}).ContinueWith(task =>
				{
					try
					{
						var FMediaFile = task.Result;
						if (FMediaFile == null)
						{
							RuntimeEnvironmentExtension.RunOnUIThread(() =>
								{
									ToastExtension.ShowToast(LocalizingLanguage.CAPTION_PHOTO_UNAVAILABLE);
								});
							return;
						}

						var FBitmap = Android.Graphics.BitmapFactory.DecodeFile(FMediaFile.Path);
						if (FBitmap.Height > 300 || FBitmap.Width > 300)
						{
							int FNorminalHeight = 300;
							int FNorminalWidth = 300;

							if (FBitmap.Height > FBitmap.Width)
							{
								FNorminalHeight = FNorminalWidth * FBitmap.Height / FBitmap.Width;
							}
							else if (FBitmap.Height < FBitmap.Width)
							{ 
								FNorminalWidth = FNorminalHeight * FBitmap.Width / FBitmap.Height;
							}
							FBitmap = FBitmap.SizeBitmap(FNorminalWidth, FNorminalHeight);
						}

						FBitmap = FBitmap.CropBitmap();
						try
						{
							using (Stream writer = new FileStream(FMediaFile.Path, FileMode.Create, FileAccess.Write))
							{
								FBitmap.Compress(Bitmap.CompressFormat.Png, 100, writer);
								writer.Flush();
								writer.Close();
							}
						}
						catch (Exception ex)
						{
							m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
						}

						string FHTTPAvatarUrl = GarriLioUserService.UploadHeadPortrait(
							ProfileShelfManager.Instance.My.AccountName,  
							ProfileShelfManager.Instance.My.NickName, 
							FMediaFile.Path);
						if (string.IsNullOrEmpty(FHTTPAvatarUrl))
						{
							RuntimeEnvironmentExtension.RunOnUIThread(() =>
								{
									ToastExtension.ShowToast(LocalizingLanguage.CAPTION_UPLOAD_AVATAR_FAILED);
								});
							return;
						}

						ProfileShelfManager.Instance.My.HeadPortraitFileName = FHTTPAvatarUrl;
						ProfileShelfManager.Instance.Save();
						RuntimeEnvironmentExtension.RunOnUIThread(() =>
							{
								DidViewUpdate();
							});
					}
					catch (Exception ex)
					{
						m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, ex);
					}
				});
		}
		
		/// <summary>
		/// Empties the three cache directories. The returned byte count is not used, and the
		/// success toast is shown even when some deletions failed and were only logged.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidClearCache()
		{
			long l = ClearCache(this);
			ToastExtension.ShowToast(LocalizingLanguage.SUCCESS);
		}
        /// <summary>
        /// Deletes files recursively and returns the sum of their sizes. Each length is added
        /// before Delete, so a file that fails to delete is still counted. Directories themselves
        /// are left in place.
        /// </summary>
        public long DeleteDirectory(DirectoryInfo directory)
        {
            long length = 0;
            var FfileInfos = directory.GetFiles();
            for (int index = 0; index < FfileInfos.Length; index++)
            {
                try
                {
                    length += FfileInfos[index].Length;
                    FfileInfos[index].Delete();
                }
                catch (Exception e)
                {
                    m_Log?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
                }
            }
            var directories = directory.GetDirectories();
            for (int index = 0; index < directories.Length; index++)
            {
                length += this.DeleteDirectory(directories[index]);
            }
            return length;
        }
		/// <summary>
		/// Stores bool.ToString(), that is "True" or "False", under "only_wifi"; GetWIFI and
		/// DidViewUpdate read the same key.
		/// </summary>
		[Export, JavascriptInterface]
		public void DidWIFI(bool onlyWIFI)
		{
			RuntimeEnvironmentExtension.RunOnUIThread(() =>
				{
					var FPreference = PreferenceShelfManager.Instance;
					FPreference.Add("only_wifi", onlyWIFI.ToString());
				});
		}
		/// <summary>
		/// bool.TryParse ignores case and sets result to false for a missing or unparsable value,
		/// so the default is false.
		/// </summary>
		public bool GetWIFI()
		{
			var FPreference = PreferenceShelfManager.Instance;
			string FPreferenceResult = FPreference.Get("only_wifi");
			bool result;
			bool.TryParse(FPreferenceResult, out result);
			return result;
		}
		#endregion
		/// <summary>
		/// Works depth-first: each subdirectory is emptied, then deleted with the non-recursive
		/// Delete, which only succeeds on an empty directory; the root is kept. With cache/a/x.bin
		/// (10 bytes) and cache/y.bin (5), the recursion returns 10, "a" is removed, and the total
		/// is 15. Each failure is logged and skipped, and a null directory returns 0.
		/// </summary>
		private static long ClearCacheFolder(DirectoryInfo directory)
		{
			long length = 0;
			if (directory != null)
			{
				try
				{
					foreach (DirectoryInfo subdir in directory.EnumerateDirectories())
					{
						try
						{
							length += ClearCacheFolder(subdir);
							subdir.Delete();
						}
						catch(Exception e)
						{
                            BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
						}
					}
					foreach (FileInfo file in directory.EnumerateFiles())
					{
						try
						{
							length += file.Length;
							file.Delete();
						}
						catch(Exception e)
						{
                            BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
						}
					}
				}
				catch (Exception e)
				{
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
				}
			}
			return length;
		}
		/// <summary>
		/// ExternalCacheDir is null when shared storage is unavailable; ClearCacheFolder then
		/// counts 0 for it.
		/// </summary>
		public static long ClearCache(Context context)
		{
			long size = 0;
			size += ClearCacheFolder(new DirectoryInfo(context.CacheDir.AbsolutePath));
			size += ClearCacheFolder(context.ExternalCacheDir != null ? new DirectoryInfo(context.ExternalCacheDir.AbsolutePath) : null);
			size += ClearCacheFolder(new DirectoryInfo(context.CodeCacheDir.AbsolutePath));
			return size;
		}
		/// <summary>
		/// Same walk as ClearCacheFolder but only adds up lengths. Entries that throw are logged
		/// and count as zero.
		/// </summary>
		private static long GetCacheByteSize(DirectoryInfo directory)
		{
			long length = 0;
			if (directory != null)
			{
				try
				{
					foreach (DirectoryInfo subdir in directory.EnumerateDirectories())
					{
						try
						{
							length += GetCacheByteSize(subdir);
						}
						catch(Exception e)
						{
                            BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
						}
					}
					foreach (FileInfo file in directory.EnumerateFiles())
					{
						try
						{
							length += file.Length;
						}
						catch(Exception e)
						{
                            BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
						}
					}
				}
				catch (Exception e)
				{
                    BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>()?.Error(System.Reflection.MethodInfo.GetCurrentMethod().Name, e);
				}
			}
			return length;
		}
		/// <summary>
		/// Public sum over the same three directories that ClearCache empties; DidCalaulateCache
		/// calls it for the cache label.
		/// </summary>
		public static long GetCacheByteSize(Context context)
		{
			long size = 0;
			size += GetCacheByteSize(new DirectoryInfo(context.CacheDir.AbsolutePath));
			size += GetCacheByteSize(context.ExternalCacheDir != null ? new DirectoryInfo(context.ExternalCacheDir.AbsolutePath) : null);
			size += GetCacheByteSize(new DirectoryInfo(context.CodeCacheDir.AbsolutePath));
			return size;
		}
	}
}
