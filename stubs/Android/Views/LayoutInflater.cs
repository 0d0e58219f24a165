// Stand-in for Android.Views.LayoutInflater and Android.Util of Mono.Android: layouts are read from the
// app's Resources/layout/<name>.axml and each element becomes the view class it names, with the id that
// the app's Resource.Id holds under its name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Util;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace s_Android = "http://schemas.android.com/apk/res/android";
        readonly Context m_Context;

        LayoutInflater(Context context) { m_Context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public Context Context => m_Context;

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = Resources.NameOf("Layout", resource) ?? throw new InflateException("Unknown layout id 0x" + resource.ToString("x"));
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".axml");
            if (!File.Exists(file)) throw new InflateException("Layout file not found: " + file);
            var doc = XDocument.Load(file);
            View view = Create(doc.Root);
            // With attachToRoot false the root is ignored, whereas Android still uses it to build
            // the inflated view's layout parameters.
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Create(XElement e)
        {
            // Android adds a merge's children straight into the root, and throws when there is no
            // root to attach to. It also inflates an include's layout in its place. Here both get
            // an extra FrameLayout that holds the children.
            if (e.Name.LocalName == "merge" || e.Name.LocalName == "include")
            {
                var holder = new Android.Widget.FrameLayout(m_Context);
                AddChildren(holder, e);
                if (e.Name.LocalName == "include" && (string)e.Attribute("layout") is string l && l.StartsWith("@layout/"))
                    holder.AddView(Inflate(Resources.Ids("Layout").TryGetValue(l.Substring(8), out int lid) ? lid : 0, null));
                return holder;
            }
            var attrs = new XmlAttributeSet(e);
            Type type = ViewType(e.Name.LocalName == "view" ? (string)e.Attribute("class") : e.Name.LocalName);
            View view;
            if (type == null)
                view = e.HasElements ? new Android.Widget.FrameLayout(m_Context) : new View(m_Context);
            else
            {
                var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                view = ctor != null ? (View)ctor.Invoke(new object[] { m_Context, attrs }) : (View)Activator.CreateInstance(type, m_Context);
            }
            Apply(view, attrs);
            if (view is ViewGroup g) AddChildren(g, e);
            return view;
        }

        void AddChildren(ViewGroup g, XElement e)
        {
            foreach (var c in e.Elements()) g.AddView(Create(c));
        }

        static void Apply(View view, XmlAttributeSet a)
        {
            string id = a.Get("id");
            if (id != null)
            {
                string n = id.Substring(id.IndexOf('/') + 1);
                view.Id = Resources.Ids("Id").TryGetValue(n, out int v) ? v : View.GenerateViewId();
                view.IdName = n;
            }
            switch (a.Get("visibility"))
            {
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "gone": view.Visibility = ViewStates.Gone; break;
            }
            if (a.Get("enabled") == "false") view.Enabled = false;
            int w = Size(a.Get("layout_width")), h = Size(a.Get("layout_height"));
            if (view.LayoutParameters == null) view.LayoutParameters = new ViewGroup.MarginLayoutParams(w, h);
            if (view is Android.Widget.TextView t)
            {
                // Resource references such as @string/name are not resolved here, so such text or
                // hint stays unset instead of taking the string's value.
                if (a.Get("text") is string text && !text.StartsWith("@")) t.Text = text;
                if (a.Get("hint") is string hint && !hint.StartsWith("@")) t.Hint = hint;
            }
            if (view is Android.Widget.ImageView i && (a.Get("src") ?? a.Get("srcCompat")) is string src && src.StartsWith("@drawable/")
                && Resources.Ids("Drawable").TryGetValue(src.Substring(10), out int d))
                i.SetImageResource(d);
        }

        static int Size(string s)
        {
            if (s == null || s == "match_parent" || s == "fill_parent") return ViewGroup.LayoutParams.MatchParent;
            if (s == "wrap_content") return ViewGroup.LayoutParams.WrapContent;
            var num = new string(s.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            // Every unit but px is multiplied by the density, so "16sp" gives 48 and "1in" gives
            // 3. Android converts sp by the scaled density and converts pt, in and mm through the
            // screen dpi.
            return float.TryParse(num, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f)
                ? (int)(f * (s.EndsWith("px") ? 1 : DisplayMetrics.ScreenDensity)) : ViewGroup.LayoutParams.WrapContent;
        }

        static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
        static readonly string[] s_Packages = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        /// <summary>A layout element's class: a framework view by simple name, a support view by its last name,
        /// or an app class by its full name (namespaces compared ignoring case).</summary>
        static Type ViewType(string name)
        {
            lock (s_Types)
            {
                if (s_Types.TryGetValue(name, out var t)) return t;
                var own = typeof(View).Assembly;
                if (!name.Contains('.'))
                    t = s_Packages.Select(p => own.GetType(p + name)).FirstOrDefault(x => x != null);
                else
                {
                    var app = Android.App.Application.Current?.GetType().Assembly;
                    string last = name.Substring(name.LastIndexOf('.') + 1);
                    var views = (app?.GetTypes() ?? new Type[0]).Where(x => typeof(View).IsAssignableFrom(x)).ToList();
                    t = views.FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase))
                        ?? (name.StartsWith("android.") || name.StartsWith("androidx.") ? own.GetTypes().FirstOrDefault(x => x.Name == last && typeof(View).IsAssignableFrom(x) && !x.IsNested) : null)
                        ?? views.FirstOrDefault(x => x.Name == last);
                }
                return s_Types[name] = t;
            }
        }
    }

    public partial class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
    }

    public partial class View
    {
        /// <summary>The Resource.Id name the view got from its layout (null when made in code).</summary>
        public string IdName { get; internal set; }
    }
}

namespace Android.Util
{
    public partial interface IAttributeSet : Android.Runtime.IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        string GetAttributeValue(string namespaceUri, string name);
    }

    /// <summary>The attributes of one layout element.</summary>
    sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        readonly List<XAttribute> m_Attrs;
        public XmlAttributeSet(XElement e) { m_Attrs = e.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }
        public string Get(string localName) => m_Attrs.FirstOrDefault(a => a.Name.LocalName == localName)?.Value;
        public int AttributeCount => m_Attrs.Count;
        public string GetAttributeName(int index) => m_Attrs[index].Name.LocalName;
        public string GetAttributeValue(int index) => m_Attrs[index].Value;
        /// <summary>
        /// The namespace is ignored here: only the local name is matched.
        /// </summary>
        public string GetAttributeValue(string namespaceUri, string name) => Get(name);
    }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        internal const int ScreenWidth = 1080, ScreenHeight = 1920;
        internal const float ScreenDensity = 3f;
        public int WidthPixels = ScreenWidth;
        public int HeightPixels = ScreenHeight;
        public float Density = ScreenDensity;
        public float ScaledDensity = ScreenDensity;
        public float Xdpi = 480f, Ydpi = 480f;
    }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public partial class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip: return value * metrics.Density;
                case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt: return value * metrics.Xdpi / 72f;
                case ComplexUnitType.In: return value * metrics.Xdpi;
                case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
                default: return value;
            }
        }
    }

    public static partial class Log
    {
        /// <summary>
        /// Writes to standard error instead of the Android log.
        /// </summary>
        static int Write(string level, string tag, string msg) { Console.Error.WriteLine(level + "/" + tag + ": " + msg); return 0; }
        public static int Debug(string tag, string msg) => Write("D", tag, msg);
    }

}
