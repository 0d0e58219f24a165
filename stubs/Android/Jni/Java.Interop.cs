// Stand-in for Java.Interop (JniPeerMembers and its method and field tables, JniObjectReference,
// JniArgumentValue): the calls a Xamarin binding makes into Java. There is no Java side, so a call
// returns null, 0 or false (unless a stand-in defines the method in JavaSide), and a created
// instance gets a handle of its own.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
        JniPeerMembers JniPeerMembers { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
        public string[] TypeParameters { get; }
    }

    public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }
        public JniObjectReferenceType Type { get; }
    }

    public struct JniArgumentValue
    {
        internal readonly long value;

        public JniArgumentValue(IntPtr value) { this.value = (long)value; }
        public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue(int value) { this.value = value; }
        public JniArgumentValue(long value) { this.value = value; }
    }

    /// <summary>The Java class of a peer type; the class object gets a handle of its own.</summary>
    public sealed class JniType
    {
        /// <summary>
        /// Any name gets a new class handle here, while Java.Interop looks the class up and throws
        /// when it does not exist.
        /// </summary>
        internal JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JNIEnv.NewHandle(null), JniObjectReferenceType.Global);
        }

        public string Name { get; }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
            StaticMethods = new JniStaticMethods(jniPeerTypeName);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get { return peerType ??= new JniType(JniPeerTypeName); } }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }
    }

    /// <summary>Instance calls. Creation hands out a fresh handle; a call runs what JavaSide defines for it.</summary>
    public sealed unsafe class JniInstanceMethods
    {
        readonly string type;

        internal JniInstanceMethods(string type) { this.type = type; }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            return new JniObjectReference(JNIEnv.NewHandle(null), JniObjectReferenceType.Local);
        }

        /// <summary>
        /// Runs no constructor, so no Java side ever sees the constructor arguments, whereas
        /// Java.Interop invokes the Java constructor here.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { JavaSide.Invoke(type, encodedMember, self, parameters); }
        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { JavaSide.Invoke(type, encodedMember, self, parameters); }
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return JavaSide.Invoke(type, encodedMember, self, parameters) is true; }
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return JavaSide.Invoke(type, encodedMember, self, parameters) is int value ? value : 0; }
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return JavaSide.Reference(JavaSide.Invoke(type, encodedMember, self, parameters)); }
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { return JavaSide.Reference(JavaSide.Invoke(type, encodedMember, self, parameters)); }
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly string type;

        internal JniStaticMethods(string type) { this.type = type; }

        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { JavaSide.Invoke(type, encodedMember, null, parameters); }
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) { return JavaSide.Reference(JavaSide.Invoke(type, encodedMember, null, parameters)); }
    }

    /// <summary>
    /// Field reads give 0 or a default reference and writes are dropped, whereas Java.Interop reads
    /// and writes the Java field.
    /// </summary>
    public sealed class JniInstanceFields
    {
        public int GetInt32Value(string encodedMember, IJavaPeerable self) { return 0; }
        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) { return default; }
        public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
    }

    public sealed class JniStaticFields
    {
        /// <summary>
        /// Gives a default, invalid reference, whereas Java.Interop reads the static field.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember) { return default; }
    }
}
