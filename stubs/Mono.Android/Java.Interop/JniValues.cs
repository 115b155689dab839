// Stand-in for Java.Interop (part of Mono.Android): the value types that bindings pass to the
// Java runtime. The runtime itself is the stand-in in JavaVM.cs.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    /// <summary>A managed object that stands for a Java object.</summary>
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid,
        Local,
        Global,
        WeakGlobal,
    }

    /// <summary>A reference to a Java object: a key of the stand-in VM's handle table.</summary>
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>One argument of a JNI call; the JNI signature says which field is meant.</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal sbyte b;
        [FieldOffset(0)] internal char c;
        [FieldOffset(0)] internal short s;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal float f;
        [FieldOffset(0)] internal double d;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this() { z = value; }
        public JniArgumentValue(sbyte value) : this() { b = value; }
        public JniArgumentValue(char value) : this() { c = value; }
        public JniArgumentValue(short value) : this() { s = value; }
        public JniArgumentValue(int value) : this() { i = value; }
        public JniArgumentValue(long value) : this() { j = value; }
        public JniArgumentValue(float value) : this() { f = value; }
        public JniArgumentValue(double value) : this() { d = value; }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
    }
}
