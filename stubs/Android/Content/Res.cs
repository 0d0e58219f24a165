// Stand-in for Android.Content.PM and Android.Content.Res of Mono.Android: a 1080x1920, density 3
// portrait screen, the app's resource ids (from its Resource class) and plain styled attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Android.Graphics;

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, FullSensor = 10 }
    [Flags]
    public enum ConfigChanges { Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 1073741824 }

}

namespace Android.Content.Res
{
    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public partial class Configuration : Java.Lang.Object
    {
        public Orientation Orientation = Orientation.Portrait;
    }

    public partial class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();
        public static Resources System => Instance;
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>The app's Resource class: "<namespace>.Resource" in the Application's assembly.</summary>
        internal static Type AppResource
        {
            get
            {
                var asm = Android.App.Application.Current?.GetType().Assembly;
                if (asm == null) return null;
                foreach (var t in asm.GetTypes())
                    if (t.Name == "Resource" && !t.IsNested && t.GetNestedType("Id") != null) return t;
                return null;
            }
        }

        static readonly Dictionary<string, Dictionary<string, int>> s_Ids = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>The ids of one kind (Id, Layout, Drawable...) by name, read from the app's Resource class.</summary>
        internal static Dictionary<string, int> Ids(string kind)
        {
            lock (s_Ids)
            {
                if (s_Ids.TryGetValue(kind, out var map)) return map;
                map = new Dictionary<string, int>();
                var nested = AppResource?.GetNestedType(kind);
                if (nested != null)
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (f.FieldType == typeof(int)) map[f.Name] = (int)f.GetValue(null);
                if (AppResource != null) s_Ids[kind] = map;
                return map;
            }
        }

        internal static string NameOf(string kind, int id)
        {
            foreach (var kv in Ids(kind)) if (kv.Value == id) return kv.Key;
            return null;
        }

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            // "android:id/search_plate" or "name" with defType "id".
            int slash = name.IndexOf('/');
            string kind = slash > 0 ? name.Substring(name.IndexOf(':') + 1, slash - name.IndexOf(':') - 1) : defType ?? "id";
            string n = slash > 0 ? name.Substring(slash + 1) : name;
            kind = char.ToUpperInvariant(kind[0]) + kind.Substring(1);
            if (name.StartsWith("android:") || defPackage == "android")
            {
                // A framework id: Android.Resource.<Kind>.<PascalCaseName>.
                string field = string.Concat(Array.ConvertAll(n.Split('_'), w => w.Length == 0 ? w : char.ToUpperInvariant(w[0]) + w.Substring(1)));
                return typeof(Android.Resource).GetNestedType(kind)?.GetField(field)?.GetValue(null) is int fid ? fid : 0;
            }
            return Ids(kind).TryGetValue(n, out int id) ? id : 0;
        }

        public string GetString(int id) => NameOf("String", id) ?? "";
        public Color GetColor(int id) => id == Android.Resource.Color.White ? Color.White : id == Android.Resource.Color.Transparent ? Color.Transparent : Color.Black;
        public Color GetColor(int id, Theme theme) => GetColor(id);
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.BitmapDrawable(BitmapFactory.DecodeResource(this, id)) { ResourceId = id };
        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);
        public TypedArray ObtainAttributes(Android.Util.IAttributeSet set, int[] attrs) => new TypedArray(set, attrs);

        public partial class Theme : Java.Lang.Object { }
    }

    /// <summary>Styled attributes: the app's own attributes are not resolved, so each answers its default.</summary>
    public partial class TypedArray : Java.Lang.Object
    {
        internal TypedArray(Android.Util.IAttributeSet set, int[] attrs) { }
        public Color GetColor(int index, int defValue) => new Color(defValue);
        public Android.Graphics.Drawables.Drawable GetDrawable(int index) => null;
        public void Recycle() { }
    }

}

namespace Android.Content.Res
{
    /// <summary>The app's assets: files under <base>/Assets.</summary>
    public partial class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
    }
}

namespace Android
{
    public static partial class Resource
    {
        public static partial class Color { public const int Black = 17170444, White = 17170443, Transparent = 17170445; }
        public static partial class Id { public const int Content = 16908290, SearchPlate = 16909315, SearchSrcText = 16909316; }
    }
}
