// Stand-in for the Java side behind JNI: the methods of outside Java code (an SDK's jar) that a
// stand-in defines, by class and "name.signature", and the Java objects they make. What no stand-in
// defines has no Java side: its calls return null, 0 or false.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    public static unsafe partial class JavaSide
    {
        static readonly Dictionary<string, Func<IntPtr, IntPtr[], object>> s_Methods = new Dictionary<string, Func<IntPtr, IntPtr[], object>>();
        static readonly Dictionary<IntPtr, object> s_Objects = new Dictionary<IntPtr, object>();

        static JavaSide()
        {
            DefineTalnenex();
        }

        static partial void DefineTalnenex();

        /// <summary>What Java does for a method: the body gets this (zero when static) and the arguments.</summary>
        static void Define(string type, string encodedMember, Func<IntPtr, IntPtr[], object> body)
        {
            s_Methods[type + "." + encodedMember] = body;
        }

        /// <summary>A Java object that the Java side makes, keeping its state.</summary>
        static IntPtr NewObject(object state)
        {
            var handle = JNIEnv.NewHandle(null);
            lock (s_Objects)
                s_Objects[handle] = state;
            return handle;
        }

        static T GetState<T>(IntPtr handle)
        {
            lock (s_Objects)
                return s_Objects.TryGetValue(handle, out var state) && state is T value ? value : default;
        }

        internal static object Invoke(string type, string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            if (!s_Methods.TryGetValue(type + "." + encodedMember, out var body))
                return null;
            var args = new IntPtr[CountParameters(encodedMember)];
            for (int i = 0; i < args.Length; i++)
                args[i] = (IntPtr)parameters[i].value;
            return body((self as IJavaObject)?.Handle ?? IntPtr.Zero, args);
        }

        static int CountParameters(string encodedMember)
        {
            int count = 0;
            for (int i = encodedMember.IndexOf('(') + 1; encodedMember[i] != ')'; i++, count++)
            {
                while (encodedMember[i] == '[')
                    i++;
                if (encodedMember[i] == 'L')
                    i = encodedMember.IndexOf(';', i);
            }
            return count;
        }

        /// <summary>A result as Java hands it back: a string or an object under its handle.</summary>
        internal static JniObjectReference Reference(object result)
        {
            var handle = result is string text ? JNIEnv.NewString(text) : result is IJavaObject peer ? peer.Handle : result is IntPtr value ? value : IntPtr.Zero;
            return new JniObjectReference(handle, JniObjectReferenceType.Local);
        }

        /// <summary>
        /// The managed peer of a handle: the one it has, or for an object of the Java side a new peer
        /// of the asked class, made with its (IntPtr, JniHandleOwnership) constructor.
        /// </summary>
        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            var peer = JNIEnv.GetPeer(handle);
            if (peer != null || !type.IsClass || type.IsAbstract)
                return peer;
            lock (s_Objects)
                if (!s_Objects.ContainsKey(handle))
                    return null;
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        /// <summary>Java calls a method of a managed peer (a listener), found by its Register name and signature.</summary>
        static void Call(IntPtr target, string name, string signature, params IntPtr[] args)
        {
            var peer = JNIEnv.GetPeer(target);
            var method = peer?.GetType().GetInterfaces().SelectMany(type => type.GetMethods())
                .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute register && register.Name == name && register.Signature == signature);
            method?.Invoke(peer, method.GetParameters().Select((parameter, i) => Argument(args[i], parameter.ParameterType)).ToArray());
        }

        static object Argument(IntPtr value, Type type)
        {
            if (type == typeof(string))
                return JNIEnv.GetString(value, JniHandleOwnership.DoNotTransfer);
            if (type == typeof(int) || type == typeof(bool))
                return type == typeof(int) ? (object)(int)value : value != IntPtr.Zero;
            return GetObject(value, JniHandleOwnership.DoNotTransfer, type);
        }
    }
}
