// Stand-in for Java.Lang, Java.IO, Java.Net, Java.Nio and Java.Util of Mono.Android: the members the app and
// its binding call. A URLConnection fetches with HttpClient (so the standard proxy setting applies).
using System;
using System.Collections.Generic;
using System.IO;

namespace Java.Lang
{
    public partial class Object
    {
        public static implicit operator Object(int value) => new Integer(value);
        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static explicit operator int(Object value) => ((Integer)value).Value;
        public static explicit operator string(Object value) => value?.ToString();
    }

    public partial interface ICharSequence : Android.Runtime.IJavaObject
    {
        int Length();
        char CharAt(int index);
    }

    public sealed partial class String : Object, ICharSequence
    {
        readonly string m_Value;
        public String(string value) { m_Value = value ?? ""; }
        public int Length() => m_Value.Length;
        public char CharAt(int index) => m_Value[index];
        public override string ToString() => m_Value;
        public override bool Equals(object o) => o is String s && s.m_Value == m_Value;
        public override int GetHashCode() => m_Value.GetHashCode();
    }

    public sealed partial class Integer : Object
    {
        public Integer(int value) { Value = value; }
        public int Value { get; }
        public override string ToString() => Value.ToString();
        public override bool Equals(object o) => o is Integer i && i.Value == Value;
        public override int GetHashCode() => Value;
    }

    public partial interface IRunnable : Android.Runtime.IJavaObject { void Run(); }

    public partial class Thread : Object
    {
        [ThreadStatic] static Thread s_Current;
        public static Thread CurrentThread() => s_Current ??= new Thread();
        public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
        public IUncaughtExceptionHandler UncaughtExceptionHandler { get; set; }
        public string Name => System.Threading.Thread.CurrentThread.Name;
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);

        public partial interface IUncaughtExceptionHandler : Android.Runtime.IJavaObject
        {
            void UncaughtException(Thread t, Throwable e);
        }
    }

    public partial class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public partial class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

}

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string path) { Path = path; }
        public File(string parent, string child) { Path = System.IO.Path.Combine(parent, child); }
        public File(File parent, string child) : this(parent.Path, child) { }
        protected File(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public string Path { get; private set; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path);
        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath);
        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
        public bool IsFile => System.IO.File.Exists(Path);
        public long Length() => System.IO.File.Exists(Path) ? new FileInfo(Path).Length : 0;
        public bool Delete()
        {
            if (System.IO.File.Exists(Path)) { System.IO.File.Delete(Path); return true; }
            if (Directory.Exists(Path) && Directory.GetFileSystemEntries(Path).Length == 0) { Directory.Delete(Path); return true; }
            return false;
        }
        public string[] List() => Directory.Exists(Path) ? Array.ConvertAll(Directory.GetFileSystemEntries(Path), System.IO.Path.GetFileName) : null;
        public override string ToString() => Path;
    }

    public partial interface ISerializable : Android.Runtime.IJavaObject { }

    public partial class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public partial class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Java.Net
{
    public partial class URL : Java.Lang.Object
    {
        readonly Uri m_Uri;
        public URL(string spec)
        {
            if (!Uri.TryCreate(spec, UriKind.Absolute, out m_Uri)) throw new MalformedURLException("no protocol: " + spec);
        }
        public string Host => m_Uri.Host;
        public string Path => m_Uri.AbsolutePath;
        /// <summary>
        /// A URL with no query gives an empty string in this stub; Java's URL.getQuery gives null.
        /// </summary>
        public string Query => m_Uri.Query.TrimStart('?');
        public int Port => m_Uri.IsDefaultPort ? -1 : m_Uri.Port;
        /// <summary>
        /// Every URL, file: ones included, gets an HttpURLConnection in this stub; in Java only
        /// http and https URLs give one.
        /// </summary>
        public URLConnection OpenConnection() => new HttpURLConnection(m_Uri);
        public override string ToString() => m_Uri.ToString();
    }

    public partial class URLConnection : Java.Lang.Object
    {
        static readonly System.Net.Http.HttpClient s_Client = new System.Net.Http.HttpClient();
        protected readonly Uri m_Uri;
        System.Net.Http.HttpResponseMessage m_Response;

        internal URLConnection(Uri uri) { m_Uri = uri; }
        protected URLConnection(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public string RequestMethod { get; set; } = "GET";

        public void Connect()
        {
            if (m_Response != null) return;
            try
            {
                if (m_Uri.IsFile) return;
                var request = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod(RequestMethod), m_Uri);
                m_Response = s_Client.Send(request);
            }
            catch (System.Net.Http.HttpRequestException e) { throw new Java.IO.IOException(e.Message); }
        }

        public Stream InputStream
        {
            get
            {
                if (m_Uri.IsFile) return System.IO.File.OpenRead(m_Uri.LocalPath);
                Connect();
                // Any status outside 200 to 299 throws FileNotFoundException in this stub. Java's
                // HttpURLConnection throws it only for 404 and 410, and an IOException for other
                // error codes.
                if (!m_Response.IsSuccessStatusCode) throw new Java.IO.FileNotFoundException(m_Uri.ToString());
                return m_Response.Content.ReadAsStream();
            }
        }

        public string ContentType { get { Connect(); return m_Response?.Content.Headers.ContentType?.ToString(); } }
    }

    public partial class HttpURLConnection : URLConnection
    {
        internal HttpURLConnection(Uri uri) : base(uri) { }
        protected HttpURLConnection(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException(string message) : base(message) { }
    }

    public partial class SocketTimeoutException : Java.IO.IOException
    {
        public SocketTimeoutException(string message) : base(message) { }
    }
}

namespace Java.Nio
{
    public abstract partial class Buffer : Java.Lang.Object
    {
        internal abstract void Put(byte[] src);
    }

    public partial class ByteBuffer : Buffer
    {
        readonly byte[] m_Data;
        int m_Position, m_Limit;
        ByteBuffer(int capacity) { m_Data = new byte[capacity]; m_Limit = capacity; }
        public static ByteBuffer Allocate(int capacity) => new ByteBuffer(capacity);
        /// <summary>
        /// Wrap copies the array, so later writes to the array or the buffer do not reach the
        /// other. Java's ByteBuffer.wrap shares the array with the buffer.
        /// </summary>
        public static ByteBuffer Wrap(byte[] array) { var b = new ByteBuffer(array.Length); Array.Copy(array, b.m_Data, array.Length); return b; }
        public int Position() => m_Position;
        internal override void Put(byte[] src)
        {
            if (src.Length > m_Limit - m_Position) throw new BufferOverflowException();
            Array.Copy(src, 0, m_Data, m_Position, src.Length);
            m_Position += src.Length;
        }
        /// <summary>Relative bulk get: reads from the current position.</summary>
        public ByteBuffer Get(byte[] dst, int offset, int length)
        {
            if (length > m_Limit - m_Position) throw new BufferUnderflowException();
            Array.Copy(m_Data, m_Position, dst, offset, length);
            m_Position += length;
            return this;
        }
        public byte[] ToArray() => (byte[])m_Data.Clone();
    }

    public partial class BufferUnderflowException : Java.Lang.RuntimeException { }
    public partial class BufferOverflowException : Java.Lang.RuntimeException { }
}

namespace Java.Nio.Channels
{
    public abstract partial class FileChannel : Java.Lang.Object { }
}

namespace Java.Util.Concurrent
{
    public partial class CopyOnWriteArrayList : Java.Lang.Object
    {
        readonly List<Java.Lang.Object> m_Items = new List<Java.Lang.Object>();
        public CopyOnWriteArrayList() { }
        protected CopyOnWriteArrayList(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public bool Add(Java.Lang.Object o) { lock (m_Items) m_Items.Add(o); return true; }
        public int Size() { lock (m_Items) return m_Items.Count; }
    }
}

namespace Java.Util.Concurrent.Atomic
{
    public partial class AtomicBoolean : Java.Lang.Object { }
}

namespace Java.Lang
{
    public sealed partial class Class
    {
        /// <summary>
        /// The type argument is ignored, and every call gives a Class with a zero handle.
        /// Mono.Android gives the Java class bound to that type.
        /// </summary>
        public static Class FromType(Type type) => new Class(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
    }

    public partial class Throwable
    {
        public virtual string LocalizedMessage => Message;
    }
}

namespace Java.Interop
{
    public static partial class JavaObjectExtensions
    {
        /// <summary>With no Java side a peer is cast as a managed object.</summary>
        public static TResult JavaCast<TResult>(this Android.Runtime.IJavaObject instance) where TResult : class, Android.Runtime.IJavaObject => instance as TResult;
    }
}
