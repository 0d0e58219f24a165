// Stand-in for the Android.Runtime and Java.Interop members that the app calls beside the binding:
// the Export attribute of bridge methods, JavaCast and ResourceIdManager.
using System;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>Marks a managed method that Java (a page script) may call, under its own name or the given one.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace Android.Runtime
{
    public static class Extensions
    {
        /// <summary>The peer as TResult; with no Java side there is no other object to wrap the handle.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            return instance as TResult ?? (instance == null ? null : Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer));
        }
    }

    public static class ResourceIdManager
    {
        /// <summary>Library resource ids are updated from the app's; a single app assembly has none to update.</summary>
        public static void UpdateIdValues() { }
    }
}
