// Stand-in for Android.Text (with Style and Method), Android.Net, Android.Telephony, Android.Locations,
// Android.Media, Android.Runtime.AndroidEnvironment and Org.Json of Mono.Android: the members the app calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Newtonsoft.Json.Linq;

namespace Android.Text
{
    [Flags] public enum InputTypes { Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, TextVariationEmailAddress = 32, TextVariationPassword = 128, TextFlagMultiLine = 131072 }
    public enum SpanTypes { ExclusiveExclusive = 33, ExclusiveInclusive = 34, InclusiveExclusive = 17, InclusiveInclusive = 18 }

    public partial interface ISpannable : Java.Lang.ICharSequence
    {
        void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags);
        void RemoveSpan(Java.Lang.Object what);
    }

    public partial class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string m_Text;
        readonly List<Java.Lang.Object> m_Spans = new List<Java.Lang.Object>();
        public SpannableString(string source) { m_Text = source ?? ""; }
        public SpannableString(Java.Lang.ICharSequence source) : this(source?.ToString()) { }
        public int Length() => m_Text.Length;
        public char CharAt(int index) => m_Text[index];
        /// <summary>
        /// Start, end and flags are dropped, and setting the same span twice adds it twice, whereas
        /// Android records the range and moves a span that is already attached.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => m_Spans.Add(what);
        public void RemoveSpan(Java.Lang.Object what) => m_Spans.Remove(what);
        public override string ToString() => m_Text;
    }

    public partial class TextPaint : Paint { }

    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(Java.Lang.ICharSequence text, int start, int before, int after) { Text = text?.ToString() ?? ""; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

}

namespace Android.Text.Style
{
    public partial class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; }
    }
}

namespace Android.Text.Method
{
    public partial interface IMovementMethod : Android.Runtime.IJavaObject { }
}

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        sealed class Parsed : Uri { public Parsed(string s) : base(s) { } }
        readonly string m_Text;
        protected Uri(string s) { m_Text = s ?? ""; }
        public static Uri Parse(string uriString) => new Parsed(uriString);
        public static Uri FromFile(Java.IO.File file) => new Parsed("file://" + file.AbsolutePath);
        System.Uri Sys => System.Uri.TryCreate(m_Text, UriKind.Absolute, out var u) ? u : null;
        public string Scheme => Sys?.Scheme ?? (m_Text.IndexOf(':') > 0 ? m_Text.Substring(0, m_Text.IndexOf(':')) : null);
        public string Host => Sys?.Host;
        public string Path => Sys != null ? (Sys.IsFile ? Sys.LocalPath : Sys.AbsolutePath) : m_Text;
        /// <summary>
        /// The query stays percent-encoded and is empty when absent, whereas Android's getQuery
        /// decodes it and gives null.
        /// </summary>
        public string Query => Sys?.Query.TrimStart('?');
        public override string ToString() => m_Text;
    }

}

namespace Android.Net.Wifi
{
    public partial class WifiManager : Java.Lang.Object { }
}

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object { }
}

namespace Android.Locations
{
    public partial class Location : Java.Lang.Object { }
}

namespace Android.Media
{
    public partial class AudioManager : Java.Lang.Object { }
}

namespace Android.Runtime
{
    public partial class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(System.Exception e) { Exception = e; }
        public bool Handled { get; set; }
        public System.Exception Exception { get; }
    }

    public static partial class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;
        /// <summary>The exceptions that reached the UI thread's loop, newest last.</summary>
        public static readonly List<System.Exception> Errors = new List<System.Exception>();

        /// <summary>An exception escaped UI work: the app's raiser sees it first; it is then kept and printed
        /// (the device would end the app; the host goes on so the run can be inspected).</summary>
        public static void Raise(System.Exception e)
        {
            var a = new RaiseThrowableEventArgs(e);
            try { UnhandledExceptionRaiser?.Invoke(null, a); } catch { }
            lock (Errors) Errors.Add(e);
            Console.Error.WriteLine("Unhandled exception on the UI thread" + (a.Handled ? " (handled by the app)" : "") + ": " + e);
        }
    }
}

namespace Org.Json
{
    public partial class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }

    public partial class JSONArray : Java.Lang.Object { }

    public partial class JSONObject : Java.Lang.Object
    {
        internal readonly JObject m_Json;
        public JSONObject() { m_Json = new JObject(); }
        public JSONObject(string json)
        {
            try { m_Json = JObject.Parse(json); }
            catch (Newtonsoft.Json.JsonException e) { throw new JSONException(e.Message); }
        }
        internal JSONObject(JObject o) { m_Json = o; }

        public bool IsNull(string name) => m_Json[name] == null || m_Json[name].Type == JTokenType.Null;
        public string OptString(string name) => OptString(name, "");
        /// <summary>
        /// A JSON null gives the fallback and a boolean gives True or False, whereas Android's
        /// optString gives "null" and lowercase true or false.
        /// </summary>
        public string OptString(string name, string fallback) => IsNull(name) ? fallback : m_Json[name].Type == JTokenType.Object || m_Json[name].Type == JTokenType.Array ? m_Json[name].ToString(Newtonsoft.Json.Formatting.None) : (string)m_Json[name];
        public JSONObject OptJSONObject(string name) => m_Json[name] is JObject o ? new JSONObject(o) : null;
        /// <summary>
        /// Also throws on a JSON null, whereas Android's getString throws only for a missing name.
        /// </summary>
        public string GetString(string name) => IsNull(name) ? throw new JSONException("No value for " + name) : OptString(name);
        public override string ToString() => m_Json.ToString(Newtonsoft.Json.Formatting.None);
    }

}
