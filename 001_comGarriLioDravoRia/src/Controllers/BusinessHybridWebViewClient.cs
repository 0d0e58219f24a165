/*
 * Connects an Android WebView to native account logic. URLs with the "hybrid:" scheme are parsed
 * into an action name and query parameters, then dispatched through a case-insensitive table of
 * handlers. File URLs are served from the document folder or from the bundled baseurls assets.
 * Handlers variously call the user service, update the shared profile, and render HTML from view
 * classes, loading it back into the WebView with the baseurls asset folder as base URL. Several
 * handlers do their work on background tasks and send page loads and toasts to the main thread. A
 * stack of performed page actions, shared by all handlers, lets the back action replay the
 * previous page.
 */
using Android.App;
using Android.OS;
using com.GarriLio.DravoRia.Datas;
using com.GarriLio.DravoRia.Types;
using com.GarriLio.DravoRia.Views;
using Com.GarriLio.Backstage.UserService;
using Lanmevan.GarriLio.Backstage.ServiceFactory;
using Lanmevan.GarriLio.Foundation;
using Lanmevan.GarriLio.Foundation.Mongo;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using Xamarin.Essentials;

namespace com.GarriLio.DravoRia.Controllers
{
    /// <summary>
    /// Mongol
    /// The hyper-bridge for implement business of Mongol
    /// </summary>
    class BusinessHybridWebViewClient : Android.Webkit.WebViewClient
    {
        /// <summary>
        /// 当前视图
        /// </summary>
        private Android.Webkit.WebView m_View;
        /// <summary>
        /// 上下文
        /// </summary>
        private Activity m_Context;
        /// <summary>
        /// 导航集合
        /// </summary>
        private Stack<BusinessHybridAction> m_NavigationUrls = new Stack<BusinessHybridAction>();
        /// <summary>
        /// 委托
        /// </summary>
        private delegate bool HybridActionHandler(Android.Webkit.WebView webView, NameValueCollection parameters);
        /// <summary>
        /// 委托字典
        /// </summary>
        private IDictionary<string, HybridActionHandler> m_HybridActionDictionary = new System.Collections.Generic.Dictionary<string, HybridActionHandler>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// 日志服务
        /// </summary>
        private ILoggingBackstageService m_Log = BackstageServiceFactory.GetBackstageService<ILoggingBackstageService>();
        /// <summary>
        /// Stores the activity, which is used to finish, open the login view and run on the UI
        /// thread, and the starting WebView. The handler table is filled before the constructor
        /// returns, so actions can be routed as soon as the client exists.
        /// </summary>
        public BusinessHybridWebViewClient(Activity context, Android.Webkit.WebView view)
        {
            m_Context = context;
            m_View = view;
            InitializeDictionary();
        }

        /// <summary>
        /// The dictionary uses OrdinalIgnoreCase, so a request for "golOginview" still finds
        /// GoLoginView. Add throws ArgumentException if a key is already present under that
        /// comparer, including the constant taken from BusinessHybridAction if it matches another
        /// key when case is ignored.
        /// </summary>
        private void InitializeDictionary()
        {
            m_HybridActionDictionary.Add("DoBackAction", DoBackAction);
            m_HybridActionDictionary.Add("DidCloseAction", DidCloseAction);
            m_HybridActionDictionary.Add("GoLoginView", GoLoginView);
            m_HybridActionDictionary.Add("DidLoadSettingView", DidLoadSettingView);
            m_HybridActionDictionary.Add("DidLoadHeadPortraitView", DidLoadHeadPortraitView);
            m_HybridActionDictionary.Add("DoLogoutAction", DoLogoutAction);
            m_HybridActionDictionary.Add("DoLoginAction", DoLoginAction);
            m_HybridActionDictionary.Add("DidRegisterAccountAction", DidRegisterAccountAction);
            m_HybridActionDictionary.Add(BusinessHybridAction.DoLoginGoogleAction, DoLoginGoogleAction);
            m_HybridActionDictionary.Add("DidRequestCaptchaCodeAction", DidRequestCaptchaCodeAction);
            m_HybridActionDictionary.Add("DidVerifyCaptchaCodeAction", DidVerifyCaptchaCodeAction);
            // The key "GoRegisterView" routes to DidLoadRegisterView. That handler pushes itself
            // under the same key, so the back action can replay it through this table.
            m_HybridActionDictionary.Add("GoRegisterView", DidLoadRegisterView);
            m_HybridActionDictionary.Add("DidResetPasswordAction", DidResetPasswordAction);
            m_HybridActionDictionary.Add("DidRecoveryAccountAction", DidRecoveryAccountAction);
            m_HybridActionDictionary.Add("DidRecoveryCaptchaCodeAction", DidRecoveryCaptchaCodeAction);
            m_HybridActionDictionary.Add("DidVerifyEmailForRegister", DidVerifyEmailForRegister);
            m_HybridActionDictionary.Add("GoIndexView", GoIndexView);
            m_HybridActionDictionary.Add("GoForgetPasswordView", GoForgetPasswordView);
            m_HybridActionDictionary.Add("DidLoadForgetPasswordView", DidLoadForgetPasswordView);
        }

        /// <summary>
        /// This is the string-URL overload. Only URLs that begin with "hybrid:" are taken over
        /// here. The handler's bool is returned to the WebView, and a true result stops the WebView
        /// from navigating to the URL itself.
        /// </summary>
        [Obsolete]
        public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
        {
            // Any other scheme falls through to the base class, so ordinary navigation is left
            // unchanged.
            if (!url.StartsWith(@"hybrid:"))
            {
                return base.ShouldOverrideUrlLoading(view, url);
            }
            // Splits the text after the scheme at '?'. For
            // "hybrid:DoLoginAction?account_name=a&password=b" the method is "DoLoginAction" and
            // the query gives two parameters. A second '?' starts a third piece, which is dropped.
            // With no '?' the query is empty and the collection has no keys.
            string[] ss = url.Substring(@"hybrid:".Length).Split('?');
            var action = new BusinessHybridAction(ss[0], HttpUtility.ParseQueryString(ss.Length > 1 ? ss[1] : string.Empty));
            return PerformHybridAction(view, action);
        }

        /// <summary>
        /// Android calls this for every resource the page requests, on a thread other than the UI
        /// thread. Any hybrid handler started from here therefore runs on that worker thread, which
        /// is why page loads go through Post or the main-thread dispatcher.
        /// </summary>
        public override Android.Webkit.WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, Android.Webkit.IWebResourceRequest request)
        {
            string surl = request.Url.ToString();
            // 如果以file://打头
            if (surl.StartsWith(Uri.UriSchemeFile))
            {
                // Maps the file URL to a path that is either a file in the documents folder or an
                // asset path still carrying the android_asset prefix.
                string sfileName = RuntimeEnvironmentExtension.GetAssetFileNamePath(surl.ToString());
                Stream stream = null;
                // Files under DocumentPath are read from disk. Paths containing the baseurls asset
                // prefix are opened from the app assets. Any other file URL leaves the stream null
                // and falls back to the default handling.
                if (IsInsideFolder(sfileName, RuntimeEnvironment.DocumentPath))
                {
                    stream = File.OpenRead(Path.GetFullPath(sfileName));
                }
                else if (sfileName.IndexOf(@"file:///android_asset/baseurls/") >= 0)
                {
                    stream = RuntimeEnvironmentExtension.OpenAssetStream(sfileName);
                }
                if (stream == null)
                {
                    return base.ShouldInterceptRequest(view, request);
                }
                // The MIME type comes from the file extension, and every file served here is
                // declared as utf-8.
                return new Android.Webkit.WebResourceResponse(RuntimeEnvironment.GetContentType(Path.GetExtension(sfileName)), @"utf-8", stream);
            }
            // A hybrid URL requested as a resource is dispatched the same way as a navigation. The
            // handler's result is ignored, and returning null lets the WebView process the request
            // normally.
            if (surl.StartsWith(@"hybrid:"))
            {
                string[] ss = surl.Substring(@"hybrid:".Length).Split('?');
                var action = new BusinessHybridAction(ss[0], HttpUtility.ParseQueryString(ss.Length > 1 ? ss[1] : string.Empty));
                PerformHybridAction(view, action);
                return null;
            }
            return base.ShouldInterceptRequest(view, request);
        }
        /// <summary>
        /// 判断文件是否位于指定目录之内
        /// </summary>
        private static bool IsInsideFolder(string fileName, string folder)
        {
            // A null or empty name counts as outside any folder, so the caller moves on to the
            // asset check.
            if (string.IsNullOrEmpty(fileName))
            {
                return false;
            }
            // GetFullPath resolves "." and ".." before the prefix test. For example,
            // "/docs/../etc/x" becomes "/etc/x" and is rejected for the folder "/docs".
            string sFullName = Path.GetFullPath(fileName);
            // An empty folder means the current directory.
            string sBase = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // The trailing separator stops a sibling with a longer name from matching. With the
            // folder "/data/docs", the base becomes "/data/docs/", so "/data/docs2/a.html" fails
            // while "/data/docs/a.html" passes.
            if (!sBase.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
            {
                sBase += Path.DirectorySeparatorChar;
            }
            // Ordinal comparison makes the test case-sensitive.
            return sFullName.StartsWith(sBase, StringComparison.Ordinal);
        }
        /// <summary>
        /// 执行HTML5的回调
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool PerformHybridAction(Android.Webkit.WebView webView, BusinessHybridAction action)
        {
            // Replaces the stored view with the WebView that raised this action, so the field
            // always holds the most recent caller.
            m_View = webView;
            // Lowercasing does not change which entry matches, because the comparer already
            // ignores case. A null Method would throw NullReferenceException at this point.
            if (m_HybridActionDictionary.ContainsKey(action.Method.ToLowerInvariant()))
            {
                return m_HybridActionDictionary[action.Method.ToLowerInvariant()].Invoke(webView, action.Parameters);
            }
            // Names not in the table still return true, so an unknown hybrid URL is swallowed
            // instead of being loaded.
            return true;
        }
        /// <summary>在线程中执行Activity方法</summary>
        private void RunOnUiThread(Action action)
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                RuntimeEnvironmentExtension.Alert(string.Empty, "Se ha producido un error durante el proceso de registro, por favor Reintentar.");
                return;
            });
        }
        /// <summary>
        /// A null view is ignored. Otherwise view.Post queues the load on the view's UI thread,
        /// which lets background tasks call this method. The defaults are text/html, UTF-8 and no
        /// history URL.
        /// </summary>
        private void LoadDataWithBaseURL(Android.Webkit.WebView view, string baseUrl, string data, string mimeType = "text/html", string encoding = "UTF-8", string historyUrl = null)
        {
            if (view == null)
            {
                return;
            }
            view.Post(() =>
            {
                view.LoadDataWithBaseURL(baseUrl, data, mimeType, encoding, historyUrl);
            });
        }
        #region 回调函数
        /// <summary>
        /// 打开登录页面
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool GoLoginView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // The activity must implement IDidViewUpdateDelegate. If it does not, this cast throws
            // InvalidCastException. The parameters are passed on unchanged.
            LoginViewController.CreateInstance(m_Context, (IDidViewUpdateDelegate)m_Context, parameters);
            return true;
        }
        /// <summary>
        /// 用户登出操作
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DoLogoutAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // 这里处理注销的业务逻辑
            Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.SetLogout();
            // Saving right after SetLogout persists the logged-out state before the activity
            // closes.
            Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.Save();
            // Emptying the stack means a later back action on this client falls straight through
            // to GoIndexView.
            m_NavigationUrls.Clear();
            m_Context.Finish();
            return true;
        }
        /// <summary>
        /// 显示忘记密码页面
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        internal bool DidLoadForgetPasswordView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // FPage is captured by the task. The handler returns true at once while the page is
            // built on a long-running task.
            string FPage = string.Empty;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // The entry is pushed before the page is built, so it stays on the stack even
                    // if generation fails.
                    m_NavigationUrls.Push(new BusinessHybridAction(@"DidLoadForgetPasswordView", parameters));
                    ProfileModel FModel = new ProfileModel()
                    {
                        Data = ProfileShelfManager.Instance.My,
                        DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    };
                    m_Context.RunOnUiThread(() => { });
                    ForgetPasswordView FView = new ForgetPasswordView()
                    {
                        Model = FModel,
                    };
                    FPage = FView.GenerateString();
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
                finally
                {
                    // Unlike the verify handlers, this finally block loads without checking. When
                    // generation throws, an empty document replaces the current page.
                    this.LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", FPage);
                }
            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
            return true;
        }
        /// <summary>
        /// 检测用户注册第一步，填写手机或者邮箱
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidVerifyEmailForRegister(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // The page text is built on a background task, and the handler returns true before the
            // account service answers.
            string FPageContent = string.Empty;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // The entry is pushed before validation, so rejected input also adds an entry
                    // that a later back action will pop.
                    m_NavigationUrls.Push(new BusinessHybridAction("DidVerifyEmailForRegister", parameters));
                    // If account_name is missing, Regex.Match throws ArgumentNullException. The
                    // exception is caught and logged, and no page is loaded.
                    string sAccountName = parameters["account_name"];
                    bool bVerified = false;
                    AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                    if (Regex.Match(sAccountName, @"\w{1,}@\w{1,}\.\w{1,}").Success)
                    {
                        JObject joResult = GarriLioUserService.VerifyEmail(sAccountName);
                        // Verification passes only when the status ret under this key reads "1". A
                        // null result or any missing node gives false instead of throwing.
                        bVerified = (joResult != null && joResult["UserInfo_003"] != null && joResult["UserInfo_003"]["status"] != null && joResult["UserInfo_003"]["status"]["ret"] != null && joResult["UserInfo_003"]["status"]["ret"].ToString() == @"1");
                        if (bVerified)
                        {
                            oModel.AccountName = sAccountName;
                            oModel.AccountType = 1;
                            oModel.Email = sAccountName;
                        }
                    }
                    else if (Regex.Match(sAccountName, @"\d{8,}$").Success)
                    {
                        // The phone check has the same shape as the email check, under its own
                        // result key.
                        JObject joResult = GarriLioUserService.VerifyPhone(sAccountName);
                        bVerified = (joResult != null && joResult["UserInfo_004"] != null && joResult["UserInfo_004"]["status"] != null && joResult["UserInfo_004"]["status"]["ret"] != null && joResult["UserInfo_004"]["status"]["ret"].ToString() == @"1");
                        if (bVerified)
                        {
                            oModel.AccountName = sAccountName;
                            oModel.AccountType = 0;
                            oModel.Phone = sAccountName;
                        }
                    }
                    else
                    {
                        RuntimeEnvironmentExtension.Alert(string.Empty, "Please input cell phone number or email.");
                        // Returning inside try still runs finally, which leaves the form in place
                        // when nothing was built.
                        return;
                    }
                    if (!bVerified)
                    {
                        // Reached when the service rejects the name and also when it returns null
                        // or an incomplete result.
                        RuntimeEnvironmentExtension.Alert(string.Empty, sAccountName + " is exists.");
                        return;
                    }
                    // The model carries the account name, type, and email or phone only after the
                    // check passes.
                    VerifyAccountNameView oView = new VerifyAccountNameView()
                    {
                        Model = oModel,
                    };
                    FPageContent = oView.GenerateString();
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
                finally
                {
                    // The load in finally runs only when content was built, so alerts and errors
                    // leave the current page in place.
                    if (!string.IsNullOrEmpty(FPageContent)) LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", FPageContent);
                }
            });
            return true;
        }
        /// <summary>
        /// 检测用户找回密码第一步，填写手机或者邮箱
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidRecoveryAccountAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // The page text stays empty unless a view is generated, and the finally block reads it
            // to decide whether to load.
            string FPageContent = string.Empty;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // The entry is pushed before the account is checked, so an unknown account
                    // still leaves an entry.
                    m_NavigationUrls.Push(new BusinessHybridAction("DidRecoveryAccountAction", parameters));
                    string sAccountName = parameters["account_name"];
                    bool bVerified = false;
                    AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                    // Uses the same unanchored email pattern as registration. A missing
                    // account_name throws here and is caught below.
                    if (Regex.Match(sAccountName, @"\w{1,}@\w{1,}\.\w{1,}").Success)
                    {
                        JObject joResult = GarriLioUserService.VerifyEmail(sAccountName);
                        // The account counts as found when ret reads "0", the reverse of the value
                        // the registration check accepts.
                        bVerified = (joResult != null && joResult["UserInfo_003"] != null && joResult["UserInfo_003"]["status"] != null && joResult["UserInfo_003"]["status"]["ret"] != null && joResult["UserInfo_003"]["status"]["ret"].ToString() == @"0");
                        if (bVerified)
                        {
                            oModel.AccountName = sAccountName;
                            oModel.AccountType = 1;
                        }
                    }
                    else
                    {
                        // Any name that fails the email pattern goes to the phone check, with no
                        // digit pattern applied first.
                        JObject joResult = GarriLioUserService.VerifyPhone(sAccountName);
                        bVerified = (joResult != null && joResult["UserInfo_004"] != null && joResult["UserInfo_004"]["status"] != null && joResult["UserInfo_004"]["status"]["ret"] != null && joResult["UserInfo_004"]["status"]["ret"].ToString() == @"0");
                        if (bVerified)
                        {
                            oModel.AccountName = sAccountName;
                            // Only the account name and type are set here. Email and Phone are
                            // left as DataExtension built them.
                            oModel.AccountType = 0;
                        }
                    }
                    // An unknown account shows an alert. The finally block then leaves the form
                    // in place.
                    if (!bVerified)
                    {
                        RuntimeEnvironmentExtension.Alert(string.Empty, @"The account name is not exists.");
                        return;
                    }
                    RecoveryAccountNameView oView = new RecoveryAccountNameView()
                    {
                        Model = oModel,
                    };
                    FPageContent = oView.GenerateString();
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
                finally
                {
                    // A load happens only when RecoveryAccountNameView produced text.
                    if (!string.IsNullOrEmpty(FPageContent)) LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", FPageContent);
                }
            });
            return true;
        }
        /// <summary>
        /// 检测用户填写的手机号或者邮箱是否合法，发送验证码
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidRecoveryCaptchaCodeAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // The loads happen inside the branches, so an exception or a rejected code loads
            // nothing and leaves the current page showing.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // The entry is pushed even when the code is empty.
                    m_NavigationUrls.Push(new BusinessHybridAction("DidRecoveryCaptchaCodeAction", parameters));
                    string skeyValue = parameters["code"];
                    string saccountName = parameters["account_name"];
                    string saccountType = parameters["account_type"];
                    // An empty or missing code is rejected before any service call. The toast is
                    // sent to the main thread because this runs on a task.
                    if (string.IsNullOrEmpty(skeyValue))
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The verification code cannot be empty."); });
                        return;
                    }
                    else if (1.ToString().Equals(saccountType))
                    {
                        var joResult = GarriLioUserService.VerifyCaptchaOfEmail(saccountName, skeyValue);
                        // Convert.ToString turns a null token into an empty string, so a null
                        // result or missing node fails this comparison instead of throwing.
                        if (Convert.ToString(joResult?["UserInfo_006"]?["status"]?["ret"]) == "1")
                        {
                            AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                            // int.Parse cannot fail at this point, because this branch is reached
                            // only when account_type is "1".
                            oModel.AccountType = int.Parse(saccountType);
                            ResetPasswordView oView = new ResetPasswordView()
                            {
                                Model = oModel,
                            };
                            string sPageContent = oView.GenerateString();
                            string sUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
                            // After the code is verified, the reset-password page replaces the
                            // current one.
                            LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", sPageContent);
                        }
                        else
                        {
                            MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The entered verification code is invalid, please try again."); });
                        }
                    }
                    else if (0.ToString().Equals(saccountType))
                    {
                        var joResult = GarriLioUserService.VerifyCaptchaOfPhone(saccountName, skeyValue);
                        if (Convert.ToString(joResult?["UserInfo_007"]?["status"]?["ret"]) == "1")
                        {
                            AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                            oModel.AccountType = int.Parse(saccountType);
                            ResetPasswordView oView = new ResetPasswordView()
                            {
                                Model = oModel,
                            };
                            string sPageContent = oView.GenerateString();
                            string sUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
                            LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", sPageContent);
                        }
                        else
                        {
                            MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The entered verification code is invalid, please try again."); });
                        }
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The account is not a valid email or phone number."); });
                    }
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
            });
            return true;
        }
        /// <summary>
        /// 检测用户提交的注册信息
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidRegisterAccountAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Like the page loaders, this handler calls the account service on a background
            // task.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
            // The lambda returns bool, so this is a Task<bool> whose result is never read. The
            // outer handler returns true straight away.
            try
            {
                string spassword = parameters["password"];
                string saccountName = parameters["account_name"];
                string saccountType = parameters["account_type"];
                // The comparison is an ordinal match against "1", so a null or unexpected
                // account_type skips both branches.
                if (1.ToString().Equals(saccountType))
                {
                    // Sends the device id, app source, OS version and a fixed client string along
                    // with the credentials.
                    var joResult = GarriLioUserService.RegisterEmail(saccountName, spassword, RuntimeEnvironmentExtension.GetDeviceUniqueId(), GarriLioUserService.GetAppSourceAsString(), RuntimeEnvironmentExtension.GetOSVersion(), "GarriLio.Spanish 1.0");
                    if (Convert.ToString(joResult?["UserInfo_008"]?["status"]?["ret"]) == "1")
                    {
                        // After a successful registration, the same account_name and password log
                        // the user in on this background task. DoLoginAction then queues
                        // GoIndexView itself.
                        DoLoginAction(webView, parameters);

                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("An error occurred during the registration process, please retry."); });
                        return true;
                    }
                }
                else if (0.ToString().Equals(saccountType))
                {
                    var joResult = GarriLioUserService.RegisterPhone(saccountName, spassword, RuntimeEnvironmentExtension.GetDeviceUniqueId(), GarriLioUserService.GetAppSourceAsString(), RuntimeEnvironmentExtension.GetOSVersion(), "GarriLio.Spanish 1.0");
                    if (Convert.ToString(joResult?["UserInfo_009"]?["status"]?["ret"]) == "1")
                    {
                        // 这里处理注册
                        DoLoginAction(webView, parameters);
                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("An error occurred during the registration process, please retry."); });
                        return true;
                    }
                }
                // Reached only when account_type is neither "1" nor "0".
                MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The account is not a valid email or phone number."); });
            }
            catch (Exception oError)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
            }
            return true;
            });
            return true;
        }
        /// <summary>
        /// 请求用户验证码
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidVerifyCaptchaCodeAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // No task is started, so both service calls block whichever thread raised the hybrid
            // action.
            try
            {
                // Unlike the recovery variant, nothing is pushed onto the navigation stack here.
                string skeyValue = parameters["code"];
                string saccountName = parameters["account_name"];
                string saccountType = parameters["account_type"];
                if (string.IsNullOrEmpty(skeyValue))
                {
                    MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The verification code cannot be empty."); });
                    return true;
                }
                else if (1.ToString().Equals(saccountType))
                {
                    var joResult = GarriLioUserService.VerifyCaptchaOfEmail(saccountName, skeyValue);
                    // Checks the same email key as the recovery captcha handler, but on success it
                    // builds the create-password page instead of the reset page.
                    if (Convert.ToString(joResult?["UserInfo_006"]?["status"]?["ret"]) == "1")
                    {
                        AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                        oModel.AccountType = int.Parse(saccountType);
                        CreatePasswordView oView = new CreatePasswordView()
                        {
                            Model = oModel,
                        };
                        string sPageContent = oView.GenerateString();
                        string sUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
                        LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", sPageContent);
                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The entered verification code is invalid, please try again."); });
                        return true;
                    }
                }
                else if (0.ToString().Equals(saccountType))
                {
                    var joResult = GarriLioUserService.VerifyCaptchaOfPhone(saccountName, skeyValue);
                    // Checks the phone key, with the same null-tolerant status test as the email
                    // branch.
                    if (Convert.ToString(joResult?["UserInfo_007"]?["status"]?["ret"]) == "1")
                    {
                        AccountModel oModel = DataExtension.CreateAccountModel(parameters);
                        oModel.AccountType = int.Parse(saccountType);
                        CreatePasswordView oView = new CreatePasswordView()
                        {
                            Model = oModel,
                        };
                        string sPageContent = oView.GenerateString();
                        string sUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
                        LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", sPageContent);
                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The entered verification code is invalid, please try again."); });
                        return true;
                    }
                }
                MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The account is not a valid email or phone number."); });
                return true;
            }
            catch (Exception oError)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
            }
            return true;
        }
        /// <summary>
        /// 初次请求用户验证码
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidRequestCaptchaCodeAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Runs synchronously and only reports by toast, so the page itself never changes.
            try
            {
                // A missing account_type falls to the final toast, and no service call is made.
                string saccountType = parameters["account_type"];
                string saccountName = parameters["account_name"];
                if (1.ToString().Equals(saccountType))
                {
                    var joResult = GarriLioUserService.RequestCaptchaOfEmail(saccountName);
                    // Email requests report through one result key and phone requests through
                    // another, and each is tested for a ret of "1".
                    if (Convert.ToString(joResult?["UserInfo_012"]?["status"]?["ret"]) == "1")
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The verification code is sent, please check your email."); });
                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("Error when sending verification code to your email, please verify your email is valid and try again later."); });
                        return true;
                    }
                }
                else if (0.ToString().Equals(saccountType))
                {
                    var joResult = GarriLioUserService.RequestCaptchaOfPhone(saccountName);
                    if (Convert.ToString(joResult?["UserInfo_010"]?["status"]?["ret"]) == "1")
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("The verification code is sent, please check your sms."); });
                        return true;
                    }
                    else
                    {
                        MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("Error when sending verification code to your phone, please verify your phone number is valid and try again later."); });
                        return true;
                    }
                }
                else
                {
                    MainThread.BeginInvokeOnMainThread(() => { ToastExtension.ShowToast("Error when sending verification code to your, please verify your account name is a valid email or phone number and try again later."); });
                    return true;
                }
            }
            catch (Exception oError)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
            }
            return true;
        }
        /// <summary>
        /// 请求重设密码
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidResetPasswordAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Runs on the calling thread, and the service call blocks it.
            try
            {
                // The entry is pushed before the inputs are checked.
                m_NavigationUrls.Push(new BusinessHybridAction("DidResetPasswordAction", parameters));
                string spassword = parameters["password"];
                string saccountName = parameters["account_name"];
                // Either a missing password or a missing account name stops the handler before the
                // service is called.
                if (string.IsNullOrEmpty(spassword) || string.IsNullOrEmpty(saccountName))
                {
                    RuntimeEnvironmentExtension.Alert(string.Empty, "An error occurred while resetting the password, please try again later.");
                    return true;
                }
                // The email reset call is made with the account name from the form, and
                // account_type is not read.
                var joResult = GarriLioUserService.ResetPasswordEmail(saccountName, spassword);
                if (Convert.ToString(joResult?["UserInfo_014"]?["status"]?["ret"]) == "1")
                {
                    // On success, the same parameters log the user in with the new password, and
                    // the index action follows.
                    DoLoginAction(webView, parameters);
                    return true;
                }
                else
                {
                    RuntimeEnvironmentExtension.Alert(string.Empty, "An error occurred while resetting the password, please try again later.");
                }
            }
            catch (Exception oError)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
            }
            return true;
        }
        /// <summary>
        /// 打开注册界面
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DidLoadRegisterView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Pushed under "GoRegisterView" rather than the method name, so the back action can
            // find it in the handler table.
            m_NavigationUrls.Push(new BusinessHybridAction("GoRegisterView", parameters));
            // 当前登录用户的模型
            ProfileModel oModel = new ProfileModel()
            {
                Data = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My,
                DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
            };
            m_Context.RunOnUiThread(() => { });
            // 用户菜单界面
            RegisterView oView = new RegisterView()
            {
                Model = oModel,
            };
            // The page is built on the calling thread. Only the load is posted to the view.
            string sPageContent = oView.GenerateString();
            string sUrl = RuntimeEnvironment.GetPathUrl(RuntimeEnvironment.BaseUrlsPath);
            LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", sPageContent);
            return true;
        }
        /// <summary>
        /// 打开头像编辑界面
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool DidLoadHeadPortraitView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Nothing is pushed onto the navigation stack, so a back action from this page returns
            // past it.
            string FPage = string.Empty;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // 当前登录用户的模型
                    ProfileModel oModel = new ProfileModel()
                    {
                        Data = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My,
                        DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    };
                    // 用户菜单界面
                    HeadPortraitView oView = new HeadPortraitView()
                    {
                        Model = oModel,
                    };
                    FPage = oView.GenerateString();
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
                finally
                {
                    // Loads even when FPage is empty, which blanks the WebView if generation
                    // threw.
                    this.LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", FPage);
                }
            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
            return true;
        }
        /// <summary>
        /// 跳转到谷歌登录界面
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        private bool DoLoginGoogleAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Returns true with no other work, so the URL is consumed and nothing happens.
            return true;
        }
        /// <summary>
        /// Logs in with account_name and password, copies the first user record into the shared
        /// profile, saves it, and then always sends the WebView to the index action.
        /// </summary>
        private bool DoLoginAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            try
            {
                // The account name is also stored as Email, whether it holds an email address or a
                // phone number.
                string sAccess = parameters["account_name"];
                string sPassword = parameters["password"];
                var joResult = GarriLioUserService.Login(GarriLioService.GetDeviceUniqueId(), sAccess, sPassword, null, GarriLioUserService.OpenIdSource.OUT, GarriLioUserService.AppSource.Android, RuntimeEnvironmentExtension.GetOSVersion(), "GarriLio.Spanish 1.0");
                bool bLoggedIn = false;
                if (Convert.ToString(joResult?["UserInfo_011"]?["status"]?["ret"]) == "1")
                {
                    // Success needs both a ret of "1" and a non-empty voList array. Otherwise
                    // bLoggedIn stays false and an alert is shown.
                    if (joResult?["UserInfo_011"]?["content"]?["voList"] is JArray jaData && jaData.Count > 0)
                    {
                        // If the first element is not a JObject, or a field such as cNickname is
                        // missing, a NullReferenceException is caught below. In that case some
                        // profile fields may already be changed, but SetLogin and Save are never
                        // reached.
                        JObject joUserData = jaData[0] as JObject;
                        ProfileShelfManager.Instance.My.AccountName = joUserData["id"].ToString();
                        ProfileShelfManager.Instance.My.Email = sAccess;
                        ProfileShelfManager.Instance.My.NickName = joUserData["cNickname"].ToString();
                        ProfileShelfManager.Instance.My.PhoneNumber = joUserData["cMobileNum"].ToString();
                        // The avatar is downloaded into the profile's config path, and only the
                        // resulting file name is kept in the profile.
                        string sheadPortraitFileName = WebHelper.DownloadHeadPortraitFile(joUserData["cAvatar"].ToString(), ProfileShelfManager.Instance.ConfigPath);
                        ProfileShelfManager.Instance.My.HeadPortraitFileName = sheadPortraitFileName;
                        ProfileShelfManager.Instance.SetLogin();
                        ProfileShelfManager.Instance.Save();
                        bLoggedIn = true;
                    }
                }
                if (!bLoggedIn)
                {
                    MainThread.BeginInvokeOnMainThread(() =>{ RuntimeEnvironmentExtension.Alert("ERROR", "Failed to login, please try again."); });
                }
            }
            catch (Exception oError)
            {
                m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
            }
            finally
            {
                // The finally block queues GoIndexView on the main thread after success, after
                // failure and after an exception alike.
                MainThread.BeginInvokeOnMainThread(() => { PerformHybridAction(webView, new BusinessHybridAction() { Method = "GoIndexView", Parameters = new NameValueCollection() }); });
            }
            return true;
        }
        /// <summary>
        /// Returns true without loading anything. It is the fallback target for DoBackAction and
        /// the follow-up to DoLoginAction.
        /// </summary>
        public bool GoIndexView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            return true;
        }
        /// <summary>
        /// 返回操作
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool DoBackAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // The first pop drops the entry for the page now showing. The second pop takes the
            // previous page, which is then performed and pushes itself again. For example, the
            // stack [GoRegisterView, DidVerifyEmailForRegister] becomes [GoRegisterView] with the
            // register page reloaded. When only one entry exists, the stack ends up empty and
            // GoIndexView runs.
            if (m_NavigationUrls.Count > 0)
            {
                m_NavigationUrls.Pop();
            }
            BusinessHybridAction oViewAction = null;
            if (m_NavigationUrls.Count > 0)
            {
                oViewAction = m_NavigationUrls.Pop();
            }
            else
            {
                oViewAction = new BusinessHybridAction() { Method = "GoIndexView", Parameters = new NameValueCollection() };
            }
            // The replay goes through the handler table, so an entry whose name no longer has a
            // handler is silently ignored.
            PerformHybridAction(webView, oViewAction);
            return true;
        }
        /// <summary>
        /// 关闭操作
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool DidCloseAction(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // Finishes the activity but leaves the profile and navigation stack as they are.
            m_Context.Finish();
            return true;
        }
        public bool DidLoadSettingView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            string FPage = string.Empty;
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    // A non-empty token parameter overwrites the stored profile token. An empty or
                    // missing one reuses the stored token.
                    string token = parameters["token"];
                    if (string.IsNullOrEmpty(token))
                    {
                        token = ProfileShelfManager.Instance.My.Token;
                    }
                    else
                    {
                        ProfileShelfManager.Instance.My.Token = token;
                    }
                    PersonCenterModel oModel = new PersonCenterModel()
                    {
                        GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                        DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                        My = ProfileShelfManager.Instance.My,
                        Token = token
                    };
                    PersonCenterView oView = new PersonCenterView()
                    {
                        Model = oModel
                    };
                    FPage = oView.GenerateString();
                    // The load sits inside the try block, so a failure leaves the current page
                    // showing. Nothing is pushed onto the navigation stack.
                    LoadDataWithBaseURL(webView, @"file:///android_asset/baseurls/", FPage);
                }
                catch (Exception oError)
                {
                    m_Log?.Error(MethodBase.GetCurrentMethod().Name, oError);
                }
            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
            return true;
        }
        /// <summary>
        /// Returns true with no other work. The forget-password page itself is built by
        /// DidLoadForgetPasswordView.
        /// </summary>
        private bool GoForgetPasswordView(Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            return true;
        }
        #endregion
        #region  Static Function

        /// <summary>
        /// A null collection gives an empty bundle. A key with several values is stored as one
        /// comma-joined string, so "a=1&amp;a=2" becomes "1,2".
        /// </summary>
        public static Bundle GetBundle(NameValueCollection parameters)
        {
            var bundle = new Bundle();
            if (parameters != null)
            {
                foreach (var key in parameters.AllKeys)
                {
                    bundle.PutString(key, parameters[key]);
                }
            }
            return bundle;
        }

        /// <summary>
        /// The reverse of GetBundle. A comma-joined value comes back as a single entry "1,2", not
        /// two. Bundle.GetString gives null for a key whose value is not a string.
        /// </summary>
        public static NameValueCollection GetNameValueCollection(Bundle parameters)
        {
            var keyValueParameters = new NameValueCollection();
            if (parameters != null)
            {
                foreach (var key in parameters.KeySet())
                {
                    keyValueParameters.Add(key, parameters.GetString(key));
                }
            }
            return keyValueParameters;
        }
        /// <summary>
        /// 打开等待界面
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static bool DidLoadBusyView(Activity context, Android.Webkit.WebView webView, NameValueCollection parameters)
        {
            // This method is static, so it works without a client instance. It builds the busy
            // page on a long-running task and loads it through the static loader.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                BaseUserModel oModel = new BaseUserModel()
                {
                    GlobalActionParameter = RuntimeEnvironment.Instance.GlobalActionParameter,
                    DisplayParameter = RuntimeEnvironmentExtension.GetDisplayParameter(),
                    My = Lanmevan.GarriLio.Foundation.ProfileShelfManager.Instance.My
                };

                // Uses the same token rule as DidLoadSettingView: a supplied token is stored, and
                // a missing one falls back to the profile token.
                string token = parameters["token"];
                if (string.IsNullOrEmpty(token))
                {
                    token = ProfileShelfManager.Instance.My.Token;
                }
                else
                {
                    ProfileShelfManager.Instance.My.Token = token;
                }

                BusyView oView = new BusyView();

                string sPageContent = oView.GenerateString();
                // The static loader sends the load through the main-thread dispatcher rather than
                // through view.Post.
                LoadDataWithBaseURL(context, webView, @"file:///android_asset/baseurls/", sPageContent);
            }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
            return true;
        }
        /// <summary>
        /// A null view is ignored. Otherwise MainThread.BeginInvokeOnMainThread queues the load, so
        /// callers on any thread may use this method.
        /// </summary>
        internal static void LoadDataWithBaseURL(Activity context, Android.Webkit.WebView view, string baseUrl, string data, string mimeType = "text/html", string encoding = "UTF-8", string historyUrl = null)
        {
            if (view == null)
            {
                return;
            }
            MainThread.BeginInvokeOnMainThread(() => { view.LoadDataWithBaseURL(baseUrl, data, mimeType, encoding, historyUrl); });
        }
        #endregion
    }
}
