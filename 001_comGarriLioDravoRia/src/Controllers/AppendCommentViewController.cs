/*
 * Provides a bottom-sheet comment composer over a transparent theme. OnCreate reads article
 * parameters from the nested intent bundle, focuses the input and forces the keyboard open. It
 * also scrolls the layout on each layout pass so the panel stays above the keyboard. Publishing
 * opens login when no account is signed in; otherwise it posts the comment on a background task.
 * On success it notifies HostDelegate, clears the draft, shows a toast and closes. The unsent
 * draft is kept in a static field: OnPause saves it and OnStart restores it, so every instance
 * shares one draft.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Webkit;

using Plugin.DeviceInfo;

using Newtonsoft.Json.Linq;

using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Backstage.ServiceFactory;

using Com.GarriLio.Backstage.UserService;

using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
    [Activity(Label = "AppendCommentViewController", Theme = "@style/TransparentTheme")]
    public class AppendCommentViewController : BaseActivity, IHostDelegate, IDidViewUpdateDelegate
    {
        private readonly ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        public System.Collections.Specialized.NameValueCollection Parameters { get; set; }
        public IDidViewUpdateDelegate HostDelegate { get; set; }

        /// <summary>
        /// These keys are looked up in Parameters and forwarded field by field to the
        /// append-comment service call.
        /// </summary>
        public const string PARAMETER_MENU_CODE = "menu_code";
        public const string PARAMETER_CONTENT_SECTION = "content_section";
        public const string PARAMETER_LANGUAGE_CODE = "language_code";
        public const string PARAMETER_ID = "id";
        public const string PARAMETER_TITLE = "title";
        public const string PARAMETER_FROM = "from";
        public const string PARAMETER_CONTENT_URL = "content_url";
        public const string PARAMETER_IMAGE_URL = "image_url";
        public const string PARAMETER_COMMENT_ID = "comment_id";

        private Button mCancelButton;
        private Button mPublishButton;
        private EditText mInputField;

        private RelativeLayout mDesktopPanel;
        private LinearLayout mRootLayout;

        /// <summary>
        /// Being static, one draft is shared by every instance of this activity for the lifetime of
        /// the process. Reopening the composer for another article therefore shows the same unsent
        /// text.
        /// </summary>
        private static string m_CommentContent = string.Empty;
        /// <summary>
        /// Has no body, so an update notification delivered to this activity changes nothing.
        /// </summary>
        public void DidViewUpdate()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The transition is set before base.OnCreate so the push-bottom animation applies as
            // the composer opens.
            OverridePendingTransition(Resource.Animation.anim_push_bottom_in, Resource.Animation.anim_push_bottom_out);
            base.OnCreate(savedInstanceState);

            Window.RequestFeature(WindowFeatures.NoTitle);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                // Clearing TranslucentStatus and adding LayoutStable keeps the layout insets fixed
                // while the status bar is drawn transparent.
                Window.ClearFlags(WindowManagerFlags.TranslucentStatus);
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.LayoutFullscreen | SystemUiFlags.LayoutStable);
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                Window.SetStatusBarColor(Color.Transparent);
            }

            SetContentView(Resource.Layout.viewcontroller_appendcomment);
            if (ActionBar != null)
            {
                ActionBar.Hide();
            }

            var intentData = Intent.Extras;
            var rlist = new System.Collections.Specialized.NameValueCollection();
            if (intentData?.KeySet() != null)
            {
                // Same parameter extraction as in other controllers: string values under the
                // nested "BUNDLE_PARAMETERS_KEY" bundle, or an empty collection if it is absent.
                var it = intentData?.GetBundle("BUNDLE_PARAMETERS_KEY");
                if (it?.KeySet() is ICollection<string> ds)
                {
                    foreach (var key in ds)
                    {
                        rlist.Add(key, it.GetString(key));
                    }
                }
            }
            Parameters = rlist;

            this.mCancelButton = this.FindViewById<Button>(Resource.Id.aca_Btn_cancel);
            this.mCancelButton.Click += (sender, e) =>
            {
                // OverridePendingTransition after Finish makes the close use the same push-bottom
                // animation pair.
                Finish();
                OverridePendingTransition(Resource.Animation.anim_push_bottom_in, Resource.Animation.anim_push_bottom_out);
            };
            this.mPublishButton = this.FindViewById<Button>(Resource.Id.aca_Btn_publish);
            this.mPublishButton.Click += OnPublishButtonClick;
            this.mInputField = this.FindViewById<EditText>(Resource.Id.aca_InputField);

            var profile = PreferenceShelfManager.Instance.Get("language");
            this.mCancelButton.Text = Localizations.LocalizingLanguage.CANCEL;
            this.mPublishButton.Text = Localizations.LocalizingLanguage.PUBLISH;

            this.mDesktopPanel = this.FindViewById<RelativeLayout>(Resource.Id.aca_RelativeLayout_desk);
            // Tapping the desk panel dismisses the composer exactly like Cancel.
            this.mDesktopPanel.Click += (sender, e) =>
            {
                Finish();
                OverridePendingTransition(Resource.Animation.anim_push_bottom_in, Resource.Animation.anim_push_bottom_out);
            };

            mRootLayout = (LinearLayout)FindViewById(Resource.Id.aca_linearlayout_layout);
            // GlobalLayout fires on every layout pass. A gap of more than 200 px between root
            // height and the visible frame's bottom is treated as the keyboard being shown.
            // Example: root 1920, visible bottom 1100, gap 820. With the panel at window y 1500
            // and height 300, the scroll is 1500 + 300 − 1100 = 700, which lifts the panel's
            // bottom to the visible edge.
            mRootLayout.ViewTreeObserver.GlobalLayout += (o, args) =>
            {
                var rect = new Rect();
                mRootLayout.GetWindowVisibleDisplayFrame(rect);
                var it = mRootLayout.RootView.Height - rect.Bottom;
                if (it > 200)
                {
                    var screenPos = new int[2];
                    this.mDesktopPanel.GetLocationInWindow(screenPos);
                    var offsetCoeffcient = screenPos[1] + this.mDesktopPanel.Height - rect.Bottom;
                    this.mRootLayout.ScrollTo(0, offsetCoeffcient);
                }
                else
                {
                    // Keyboard treated as hidden (gap of 200 px or less): restore the unscrolled
                    // position.
                    mRootLayout.ScrollTo(0, 0);
                }
            };

            this.mInputField.RequestFocus();
            var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            // The Forced flag opens the keyboard immediately, without waiting for a user tap on
            // the field.
            imm.ShowSoftInput(this.mInputField, ShowFlags.Forced);
        }

        private void OnPublishButtonClick(object sender, EventArgs e)
        {
            // An empty field is ignored silently; whitespace-only text is not caught here and will
            // be sent.
            if (string.IsNullOrEmpty(this.mInputField.Text)) return;

            var imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(this.mInputField.WindowToken, HideSoftInputFlags.None);

            var id = Parameters[PARAMETER_ID];
            var contentUrl = Parameters[PARAMETER_CONTENT_URL];
            var title = Parameters[PARAMETER_TITLE];
            var menuCode = Parameters[PARAMETER_MENU_CODE];
            var languageCode = Parameters[PARAMETER_LANGUAGE_CODE];
            var profile = ProfileShelfManager.Instance;
            // A user who is not logged in, or whose account name is empty, is sent to login with
            // the same Parameters. The typed text stays in the field and is also kept by OnPause
            // as the draft.
            if (!profile.My.IsLogin || string.IsNullOrEmpty(profile.My.AccountName))
            {
                LoginViewController.CreateInstance(this, this, Parameters);
            }
            else
            {
                // The text is read on the UI thread before the task starts, because the EditText
                // must not be touched from the background task.
                var commentText = this.mInputField.Text;
                // This call runs on a background thread; the result is handled on the UI thread.
                System.Threading.Tasks.Task.Run(() =>
                {
                    bool result = false;
                    try
                    {
                        // Missing parameters are passed as null, except the comment id, which
                        // defaults to an empty string.
                        var m = GarriLioUserService.AppendArticleComments(GarriLioService.GetDeviceUniqueId(), CrossDeviceInfo.Current.Platform.ToString() + ' ' + CrossDeviceInfo.Current.Version,
                            CrossDeviceInfo.Current.Version, Parameters[PARAMETER_LANGUAGE_CODE], Localizations.LocalizingLanguage.CHANNEL_ID, Parameters[PARAMETER_MENU_CODE],
                            ProfileShelfManager.Instance.My.AccountName, ProfileShelfManager.Instance.My.NickName, Parameters[PARAMETER_ID], Parameters[PARAMETER_TITLE], commentText,
                            Parameters[PARAMETER_CONTENT_URL], Parameters[PARAMETER_FROM], Parameters[PARAMETER_CONTENT_SECTION], Parameters[PARAMETER_IMAGE_URL], Parameters[PARAMETER_COMMENT_ID] ?? string.Empty);
                        // Success requires comment_02.status.ret to convert to the string "1". If
                        // any level is missing, the null-conditional chain yields null,
                        // Convert.ToString gives an empty string, and the result is false.
                        result = Convert.ToString(m?["comment_02"]?["status"]?["ret"]) == "1";
                    }
                    catch (Exception)
                    {
                        // Any exception, network or parse, counts as a failed publish.
                        result = false;
                    }

                    Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
                    {
                        // On failure nothing happens: no message is shown, and the composer stays
                        // open with the text intact.
                        if (result)
                        {
                            // The host is told first so it can refresh its view; a host that never
                            // set HostDelegate is skipped.
                            HostDelegate?.DidViewUpdate();
                            // Both the static draft and the field are cleared. OnPause, triggered
                            // by Finish, copies the field into the draft, so a non-empty field
                            // would bring the sent text back as the next draft.
                            m_CommentContent = string.Empty;
                            mInputField.Text = string.Empty;

                            Types.ToastExtension.ShowToast(Localizations.LocalizingLanguage.CAPTION_COMMENT_PUBLISH);
                            Finish();
                            OverridePendingTransition(Resource.Animation.anim_push_bottom_in, Resource.Animation.anim_push_bottom_out);
                        }
                    });
                });
            }
        }

        public override void OnBackPressed()
        {
            // base.OnBackPressed already finishes the activity. The explicit Finish and transition
            // make the close use the bottom animation.
            base.OnBackPressed();
            Finish();
            OverridePendingTransition(Resource.Animation.anim_push_bottom_in, Resource.Animation.anim_push_bottom_out);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Whatever is typed is saved as the shared draft whenever the activity leaves the
            // foreground, including when login opens.
            m_CommentContent = this.mInputField.Text;
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Restores the shared draft each time the activity becomes visible, for example on
            // return from the login screen.
            this.mInputField.Text = m_CommentContent;
        }
    }
}
