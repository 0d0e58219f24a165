// The host side of the Android stand-in: what a device and its user do to the app. The host program
// (host/) and the tests share it: start the app, look at the screen, tap, type, call the page's bridge,
// follow a link, go back, start a screen from outside. Each command runs its work on the UI thread (the
// page's bridge calls on a bridge thread, as a WebView makes them) and then runs until idle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Android.Host
{
    public static partial class AndroidHost
    {
        const string BundleKey = "BUNDLE_PARAMETERS_KEY";
        static int s_ToastsSeen, s_ErrorsSeen;

        /// <summary>Prepares the data folder (ANDROID_DATA_DIR) and points HOME at its files folder; the app's Personal folder is files/Documents.</summary>
        public static string PrepareDataFolder()
        {
            string data = Context.DataDir;
            // .NET on Linux resolves the Personal (MyDocuments) folder to $HOME/Documents, and only when it exists.
            foreach (var d in new[] { Path.Combine("files", "Documents"), "cache", "code_cache", "shared_prefs", Path.Combine("external", "cache") })
                Directory.CreateDirectory(Path.Combine(data, d));
            Environment.SetEnvironmentVariable("HOME", Path.Combine(data, "files"));
            return data;
        }

        /// <summary>Starts the app as Android does: the Application (ctor, OnCreate), then the MainLauncher activity.</summary>
        public static void StartApp(Type applicationType)
        {
            PrepareDataFolder();
            var looper = Looper.MainLooper;
            if (Application.Current != null)
            {
                // A second start in one process (tests): the running app's screens end first.
                ActivityManager.FinishAll();
                RunUntilIdle();
                lock (Dialog.Showing) Dialog.Showing.Clear();
                lock (PopupWindow.Showing) PopupWindow.Showing.Clear();
                lock (Application.s_Callbacks) Application.s_Callbacks.Clear();
                Process.Killed = false;
            }
            looper.Invoke(() =>
            {
                var ctor = applicationType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
                var app = ctor != null ? (Application)ctor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer }) : (Application)Activator.CreateInstance(applicationType);
                app.OnCreate();
                var launcher = applicationType.Assembly.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                    && (Attribute.GetCustomAttribute(t, typeof(ActivityAttribute)) as ActivityAttribute)?.MainLauncher == true)
                    ?? throw new InvalidOperationException("No Activity with MainLauncher = true in " + applicationType.Assembly.GetName().Name);
                app.StartActivity(new Intent(app, launcher).SetAction(Intent.ActionMain));
            });
            RunUntilIdle();
        }

        public static Activity Current => ActivityManager.Current;

        /// <summary>
        /// The user that the sign-in stand-ins sign in as, from DRAVORIA_SIGNIN="ID:NAME" (the name defaults to the id)
        /// read at start; null when it is unset: sign-in is cancelled.
        /// </summary>
        public static (string Id, string Name)? SignIn { get; } = Environment.GetEnvironmentVariable("DRAVORIA_SIGNIN") is { Length: > 0 } s
            ? (s.Split(':', 2)[0], s.Split(':', 2)[^1]) : null;

        /// <summary>Runs until the UI thread has nothing to do and nothing new was posted for a quiet period.</summary>
        public static bool RunUntilIdle(int timeoutMs = 15000) => Looper.MainLooper.RunUntilIdle(timeoutMs);

        /// <summary>Runs until the condition holds (checked on the UI thread) or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                bool ok = false;
                Looper.MainLooper.Invoke(() => ok = condition());
                if (ok) return true;
                if (DateTime.UtcNow > end) return false;
                System.Threading.Thread.Sleep(20);
            }
        }

        static T OnUi<T>(Func<T> f) { T r = default; Looper.MainLooper.Invoke(() => r = f()); return r; }
        static void Do(Action a) { Looper.MainLooper.Invoke(a); RunUntilIdle(); }

        public static string IdName(int id) => Resources.NameOf("Id", id);

        // The view trees on screen, topmost first: open dialogs, popups, then the current activity.
        static IEnumerable<View> Roots()
        {
            Dialog[] dialogs; lock (Dialog.Showing) dialogs = Dialog.Showing.ToArray();
            PopupWindow[] popups; lock (PopupWindow.Showing) popups = PopupWindow.Showing.ToArray();
            foreach (var d in dialogs.Reverse()) if (d.View != null) yield return d.View;
            foreach (var p in popups.Reverse()) if (p.ContentView != null) yield return p.ContentView;
            if (Current?.ContentView != null) yield return Current.ContentView;
        }

        /// <summary>The shown views of a tree: hidden branches are left out, and a pager shows its current page only.</summary>
        static IEnumerable<View> Shown(View v)
        {
            if (v.Visibility != ViewStates.Visible) yield break;
            yield return v;
            if (v is Android.Support.V4.View.ViewPager pager)
            {
                if (pager.CurrentPageView is View page) foreach (var x in Shown(page)) yield return x;
            }
            else if (v is ViewGroup g)
                foreach (var c in g.Children.ToArray()) foreach (var x in Shown(c)) yield return x;
        }

        /// <summary>A shown view by its Resource.Id name.</summary>
        public static View FindView(string idName) => OnUi(() => FindViewNow(idName));

        /// <summary>The WebView shown in the current screen.</summary>
        public static WebView CurrentWebView => OnUi(() => Roots().SelectMany(Shown).OfType<WebView>().FirstOrDefault());

        /// <summary>Taps a dialog's button or list item by its text, else a view by its id name, else a view showing that text.</summary>
        public static void Tap(string idNameOrText)
        {
            Do(() =>
            {
                Dialog[] dialogs; lock (Dialog.Showing) dialogs = Dialog.Showing.ToArray();
                if (dialogs.LastOrDefault() is AlertDialog ad && ad.Press(idNameOrText)) return;
                var view = FindViewNow(idNameOrText)
                    ?? Roots().SelectMany(Shown).FirstOrDefault(v => v is TextView t && t.Text == idNameOrText && (v.HasOnClickListeners || v.Parent?.HasOnClickListeners != true))
                    ?? throw new ArgumentException("Nothing to tap named \"" + idNameOrText + "\"");
                if (view is SearchView || (view is EditText && !view.HasOnClickListeners)) { view.RequestFocus(); return; }
                if (!view.HasOnClickListeners && view.Parent?.HasOnClickListeners == true) view = view.Parent;
                view.PerformClick();
            });
        }

        static View FindViewNow(string idName)
        {
            int id = Resources.Ids("Id").TryGetValue(idName, out int i) ? i : 0;
            return Roots().SelectMany(Shown).FirstOrDefault(v => v.IdName == idName || (id != 0 && v.Id == id));
        }

        /// <summary>Swipes a pager by its id name to its next page (or, with next false, the previous one), as a finger does.</summary>
        public static void Swipe(string idName, bool next = true)
        {
            Do(() =>
            {
                var pager = FindViewNow(idName) as Android.Support.V4.View.ViewPager ?? throw new ArgumentException("No pager \"" + idName + "\"");
                pager.SetCurrentItem(pager.CurrentItem + (next ? 1 : -1), true);
            });
        }

        /// <summary>Types into a text field (or a search bar) by id name; "dialog" names the text field of an open dialog.
        /// A text ending in "\n" then presses the keyboard's action key (search, send).</summary>
        public static void Type(string idName, string text)
        {
            bool enter = text.EndsWith("\n") || text.EndsWith("\\n");
            if (enter) text = text.Substring(0, text.Length - (text.EndsWith("\\n") ? 2 : 1));
            Do(() =>
            {
                var view = FindViewNow(idName);
                if (view == null && idName == "dialog")
                    view = Roots().Take(1).SelectMany(Shown).OfType<EditText>().FirstOrDefault();
                if (view == null) throw new ArgumentException("No text field \"" + idName + "\"");
                if (!view.HasFocus) view.RequestFocus();
                if (view is SearchView s) { s.SetQuery(text, enter); return; }
                if (!(view is TextView t)) throw new ArgumentException("\"" + idName + "\" is a " + view.GetType().Name + ", not a text field");
                t.Text = text;
                if (t is EditText e) e.SetSelection(text.Length);
                if (enter) t.OnEditorAction(Android.Views.InputMethods.ImeAction.Done);
            });
        }

        /// <summary>The page calls a method of the current WebView's bridge objects, as its script would (on a
        /// bridge thread, not the UI thread); the text arguments are converted to the parameter types.</summary>
        public static object Js(string method, params string[] args)
        {
            var web = CurrentWebView ?? throw new InvalidOperationException("No WebView on screen");
            var candidates = web.JavascriptInterfaces.Values.SelectMany(o => o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Select(m => (o, m)))
                .Where(x => x.m.GetParameters().Length == args.Length).ToList();
            var (target, mi) = candidates.FirstOrDefault(x => x.m.Name == method);
            if (mi == null) (target, mi) = candidates.FirstOrDefault(x => string.Equals(x.m.Name, method, StringComparison.OrdinalIgnoreCase));
            if (mi == null) throw new ArgumentException("The page's bridge has no method " + method + " with " + args.Length + " arguments");
            var ps = mi.GetParameters();
            var values = new object[args.Length];
            for (int i = 0; i < args.Length; i++) values[i] = Convert(args[i], ps[i].ParameterType);
            object result = null;
            Exception error = null;
            var bridge = new System.Threading.Thread(() =>
            {
                try { result = mi.Invoke(target, values); }
                catch (TargetInvocationException e) { error = e.InnerException; }
            }) { Name = "JavaBridge", IsBackground = true };
            bridge.Start();
            bridge.Join();
            RunUntilIdle();
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        static object Convert(string s, Type t)
        {
            if (t == typeof(string) || t == typeof(object)) return s;
            if (t == typeof(Java.Lang.String) || t == typeof(Java.Lang.Object) || t == typeof(Java.Lang.ICharSequence)) return new Java.Lang.String(s);
            var u = Nullable.GetUnderlyingType(t) ?? t;
            if (s == null || (u != t && s.Length == 0)) return null;
            if (u.IsEnum) return Enum.Parse(u, s, true);
            return System.Convert.ChangeType(s, u, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The page follows a link: the WebView's client decides (ShouldOverrideUrlLoading), else it is loaded.</summary>
        public static void Link(string url)
        {
            Do(() => (CurrentWebView ?? throw new InvalidOperationException("No WebView on screen")).FollowLink(url));
        }

        /// <summary>The Back key: closes an open dialog or popup, else goes to the current activity.</summary>
        public static void Back()
        {
            Do(() =>
            {
                Dialog[] dialogs; lock (Dialog.Showing) dialogs = Dialog.Showing.ToArray();
                PopupWindow[] popups; lock (PopupWindow.Showing) popups = PopupWindow.Showing.ToArray();
                if (dialogs.LastOrDefault() is Dialog d) { if (d.Cancelable) d.Cancel(); return; }
                if (popups.LastOrDefault() is PopupWindow p) { p.Dismiss(); return; }
                ActivityManager.Back();
            });
        }

        /// <summary>Starts an activity of the app from outside (as a launcher or a link would), with the given extras
        /// both as Intent extras and as a Bundle under BUNDLE_PARAMETERS_KEY, where the app's screens read them.</summary>
        public static void Start(string activityName, IDictionary<string, string> extras = null)
        {
            var app = Application.Current ?? throw new InvalidOperationException("The app is not started");
            var type = app.GetType().Assembly.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && (string.Equals(t.Name, activityName, StringComparison.OrdinalIgnoreCase) || string.Equals(t.FullName, activityName, StringComparison.OrdinalIgnoreCase)))
                ?? throw new ArgumentException("No activity " + activityName);
            var intent = new Intent(app, type);
            var bundle = new Bundle();
            foreach (var kv in extras ?? new Dictionary<string, string>()) { intent.PutExtra(kv.Key, kv.Value); bundle.PutString(kv.Key, kv.Value); }
            intent.PutExtra(BundleKey, bundle);
            Do(() => app.StartActivity(intent));
        }

        /// <summary>Saves the current page's HTML (or, for a loaded URL, the URL) to a file.</summary>
        public static void SaveHtml(string file)
        {
            var web = CurrentWebView ?? throw new InvalidOperationException("No WebView on screen");
            File.WriteAllText(file, web.Html ?? web.Url ?? "");
        }

        /// <summary>The page as text: scripts and styles dropped, tags stripped, entities decoded, blank runs folded.</summary>
        public static string PageText(string html)
        {
            if (string.IsNullOrEmpty(html)) return "";
            var s = Regex.Replace(html, @"<(script|style|head)\b.*?</\1\s*>", " ", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<!--.*?-->", " ", RegexOptions.Singleline);
            s = Regex.Replace(s, @"<(br|/p|/div|/li|/h\d|/tr|/title)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]+>", " ");
            s = System.Net.WebUtility.HtmlDecode(s);
            var lines = s.Split('\n').Select(l => Regex.Replace(l, @"\s+", " ").Trim()).Where(l => l.Length > 0);
            return string.Join("\n", lines);
        }

        /// <summary>The screen as text: the current activity and its shown views (id name, type, text, state), each
        /// WebView's URL, page text and evaluated scripts; open dialogs and popups; toasts and errors since the last call.</summary>
        public static string Screen()
        {
            RunUntilIdle();
            return OnUi(() =>
            {
                var sb = new StringBuilder();
                var a = Current;
                sb.AppendLine(a == null ? "== No activity (the app has ended)" : "== Activity: " + a.GetType().Name + (a.Title != null ? " \"" + a.Title + "\"" : ""));
                if (a?.ContentView != null) Print(sb, a.ContentView, 1);
                Dialog[] dialogs; lock (Dialog.Showing) dialogs = Dialog.Showing.ToArray();
                foreach (var d in dialogs)
                {
                    sb.AppendLine("== Dialog" + (string.IsNullOrEmpty(d.Title) ? "" : ": \"" + d.Title + "\""));
                    if (d is AlertDialog ad)
                    {
                        if (!string.IsNullOrEmpty(ad.Message)) sb.AppendLine("  message: " + ad.Message);
                        if (ad.Items.Count > 0) sb.AppendLine("  items: " + string.Join(" | ", ad.Items));
                        var buttons = ad.ButtonTexts.Where(t => !string.IsNullOrEmpty(t)).ToList();
                        if (buttons.Count > 0) sb.AppendLine("  buttons: " + string.Join(" | ", buttons.Select(t => "[" + t + "]")));
                    }
                    if (d.View != null) Print(sb, d.View, 1);
                }
                PopupWindow[] popups; lock (PopupWindow.Showing) popups = PopupWindow.Showing.ToArray();
                foreach (var p in popups)
                {
                    sb.AppendLine("== Popup");
                    if (p.ContentView != null) Print(sb, p.ContentView, 1);
                }
                lock (Toast.Shown)
                {
                    for (; s_ToastsSeen < Toast.Shown.Count; s_ToastsSeen++) sb.AppendLine("== Toast: " + Toast.Shown[s_ToastsSeen]);
                }
                lock (Android.Runtime.AndroidEnvironment.Errors)
                {
                    var errors = Android.Runtime.AndroidEnvironment.Errors;
                    for (; s_ErrorsSeen < errors.Count; s_ErrorsSeen++) sb.AppendLine("== Error: " + errors[s_ErrorsSeen].GetType().Name + ": " + errors[s_ErrorsSeen].Message);
                }
                return sb.ToString().TrimEnd();
            });
        }

        static void Print(StringBuilder sb, View v, int depth)
        {
            string pad = new string(' ', depth * 2);
            var line = new StringBuilder();
            if (v.IdName != null) line.Append('#').Append(v.IdName).Append(' ');
            line.Append(v.GetType().Name);
            if (v is TextView t)
            {
                if (t.Text.Length > 0) line.Append(" \"").Append(t.Text.Replace("\n", "\\n")).Append('"');
                else if (!string.IsNullOrEmpty(t.Hint)) line.Append(" hint \"").Append(t.Hint).Append('"');
            }
            if (v is ImageView i && i.ImageResourceId != 0) line.Append(" image=").Append(Resources.NameOf("Drawable", i.ImageResourceId) ?? i.ImageResourceId.ToString());
            else if (v is ImageView b && b.ImageBitmap != null) line.Append(" bitmap ").Append(b.ImageBitmap.Width).Append('x').Append(b.ImageBitmap.Height);
            if (v.Background is Android.Graphics.Drawables.BitmapDrawable bd && bd.Bitmap != null && !bd.Bitmap.IsRecycled) line.Append(" background bitmap ").Append(bd.Bitmap.Width).Append('x').Append(bd.Bitmap.Height);
            if (v.Visibility != ViewStates.Visible) line.Append(" (").Append(v.Visibility.ToString().ToLowerInvariant()).Append(')');
            if (!v.Enabled) line.Append(" (disabled)");
            if (v.HasOnClickListeners) line.Append(" [tap]");
            bool named = v.IdName != null || v is TextView || v is ImageView || v is WebView || !(v is ViewGroup);
            int next = depth;
            if (named || v.Visibility != ViewStates.Visible) { sb.Append(pad).AppendLine(line.ToString()); next = depth + 1; }
            if (v.Visibility != ViewStates.Visible) return;
            if (v is WebView w)
            {
                string p2 = new string(' ', next * 2);
                sb.Append(p2).AppendLine("url: " + w.Url + (w.BaseUrl != null && w.BaseUrl != w.Url ? " (base " + w.BaseUrl + ")" : ""));
                if (w.JavascriptInterfaces.Count > 0) sb.Append(p2).AppendLine("bridge: " + string.Join(", ", w.JavascriptInterfaces.Select(kv => kv.Key + "=" + kv.Value.GetType().Name)));
                var text = PageText(w.Html);
                if (text.Length > 0) sb.Append(p2).AppendLine("page: " + (text.Length > 3000 ? text.Substring(0, 3000) + " ..." : text).Replace("\n", "\n" + p2 + "      "));
                foreach (var s in w.EvaluatedScripts.Skip(Math.Max(0, w.EvaluatedScripts.Count - 10)))
                    sb.Append(p2).AppendLine("script: " + (s.Length > 300 ? s.Substring(0, 300) + " ..." : s));
                return;
            }
            if (v is Android.Support.V4.View.ViewPager pager)
            {
                sb.Append(new string(' ', next * 2)).AppendLine("page " + (pager.CurrentItem + 1) + " of " + (pager.Adapter?.Count ?? 0));
                if (pager.CurrentPageView is View page) Print(sb, page, next);
                return;
            }
            if (v is ViewGroup g) foreach (var c in g.Children.ToArray()) Print(sb, c, next);
        }
    }
}
