// Stand-in for Java.Interop's JniPeerMembers (part of Mono.Android): the member tables through
// which a binding reaches its Java class. Every call is handed to the stand-in VM (JavaVM.cs).
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticMethods = new JniStaticMethods(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticMethods StaticMethods { get; }
    }

    /// <summary>A Java class, held by the VM as a class object.</summary>
    public sealed class JniType
    {
        public JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JavaVM.ClassHandle(name), JniObjectReferenceType.Global);
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            return new JniObjectReference(JavaVM.NewObject(members, declaringType, constructorSignature, parameters), JniObjectReferenceType.Local);
        }

        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            JavaVM.Invoke(members, self, encodedMember, parameters);
        }

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            JavaVM.Invoke(members, self, encodedMember, parameters);
        }

        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return JavaVM.ToBoolean(JavaVM.Invoke(members, self, encodedMember, parameters));
        }

        public sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return (sbyte)JavaVM.ToInt64(JavaVM.Invoke(members, self, encodedMember, parameters));
        }

        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return (int)JavaVM.ToInt64(JavaVM.Invoke(members, self, encodedMember, parameters));
        }

        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return JavaVM.ToInt64(JavaVM.Invoke(members, self, encodedMember, parameters));
        }

        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
        {
            return new JniObjectReference(JavaVM.NewLocalRef(JavaVM.Invoke(members, self, encodedMember, parameters)), JniObjectReferenceType.Local);
        }
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers members;

        internal JniInstanceFields(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
        {
            return new JniObjectReference(JavaVM.NewLocalRef(JavaVM.GetField(members, self, encodedMember)), JniObjectReferenceType.Local);
        }

        public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
        {
            return JavaVM.ToBoolean(JavaVM.GetField(members, self, encodedMember));
        }

        public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
        {
            JavaVM.SetField(members, self, encodedMember, JavaVM.Resolve(value.Handle));
        }

        public void SetValue(string encodedMember, IJavaPeerable self, bool value)
        {
            JavaVM.SetField(members, self, encodedMember, value);
        }
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
        {
            return new JniObjectReference(JavaVM.NewLocalRef(JavaVM.Invoke(members, null, encodedMember, parameters)), JniObjectReferenceType.Local);
        }
    }
}
