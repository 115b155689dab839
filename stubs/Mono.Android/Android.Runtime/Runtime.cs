// Stand-in for Android.Runtime (part of Mono.Android): the JNI helpers that bindings call, over
// the stand-in VM's handle table (Java.Interop/JavaVM.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>Names the Java class, method or field that a managed member binds.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>The VM calls managed overrides directly, so the delegate is used as it is.</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    public static class JNIEnv
    {
        static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            // Unlike JNI, deleting the reference of an ordinary object frees nothing here (see
            // JavaVM.DeleteRef); only string and array handles leave the table.
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JavaVM.DeleteRef(handle);
        }

        public static IntPtr NewString(string text)
        {
            return JavaVM.NewLocalRef(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Resolve(value);
            Release(value, transfer);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            JavaVM.DeleteRef(handle);
        }

        public static IntPtr NewGlobalRef(IntPtr handle)
        {
            // Strings and arrays get a fresh handle, but any other object gets back its one
            // lifelong handle, where JNI would give a distinct global reference.
            return JavaVM.NewLocalRef(JavaVM.Resolve(handle));
        }

        public static void DeleteGlobalRef(IntPtr handle)
        {
            JavaVM.DeleteRef(handle);
        }

        static Array Copy(Array source)
        {
            if (source == null)
                return null;
            var copy = (Array)source.Clone();
            for (int i = 0; i < copy.Length; i++)
            {
                if (copy.GetValue(i) is Array inner)
                    copy.SetValue(Copy(inner), i);
            }
            return copy;
        }

        static void CopyInto(Array source, Array destination)
        {
            for (int i = 0; i < Math.Min(source.Length, destination.Length); i++)
            {
                if (source.GetValue(i) is Array from && destination.GetValue(i) is Array to && from.Length == to.Length)
                    CopyInto(from, to);
                else
                    destination.SetValue(source.GetValue(i) is Array a ? Copy(a) : source.GetValue(i), i);
            }
        }

        public static IntPtr NewArray(byte[] array)
        {
            return JavaVM.NewLocalRef(Copy(array));
        }

        public static IntPtr NewArray(string[] array)
        {
            return JavaVM.NewLocalRef(Copy(array));
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            return JavaVM.NewLocalRef(Copy(array));
        }

        public static Array GetArray(IntPtr array, JniHandleOwnership transfer, Type elementType)
        {
            var source = (Array)JavaVM.Resolve(array);
            Release(array, transfer);
            if (source == null)
                return null;
            var result = Array.CreateInstance(elementType, source.Length);
            CopyInto(source, result);
            return result;
        }

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            CopyInto((Array)JavaVM.Resolve(src), dest);
        }

        public static void CopyArray(byte[] src, IntPtr dest)
        {
            CopyInto(src, (Array)JavaVM.Resolve(dest));
        }

        public static void CopyArray(IntPtr src, string[] dest)
        {
            CopyInto((Array)JavaVM.Resolve(src), dest);
        }

        public static void CopyArray(string[] src, IntPtr dest)
        {
            CopyInto(src, (Array)JavaVM.Resolve(dest));
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            CopyInto((Array)JavaVM.Resolve(src), dest);
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            CopyInto(src, (Array)JavaVM.Resolve(dest));
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass)
        {
            var cls = JavaVM.Resolve(klass);
            return JavaVM.IsInstanceOf(JavaVM.Resolve(handle), (cls as JavaClassObject)?.Name);
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return JavaVM.ClassHandle(JavaVM.ClassNameOf(JavaVM.Resolve(handle)));
        }

        public static string GetClassNameFromInstance(IntPtr handle)
        {
            return JavaVM.ClassNameOf(JavaVM.Resolve(handle))?.Replace('/', '.');
        }
    }

    /// <summary>A Java InputStream seen as a .NET Stream.</summary>
    public static class InputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            // The transfer argument is ignored, so a transferred handle is never released, and the
            // Stream stored in the table comes back itself rather than inside a wrapper.
            return (Stream)JavaVM.Resolve(handle);
        }
    }

    /// <summary>A Java OutputStream seen as a .NET Stream.</summary>
    public static class OutputStreamInvoker
    {
        public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (Stream)JavaVM.Resolve(handle);
        }
    }

    /// <summary>A .NET Stream handed to Java as an InputStream.</summary>
    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            return JavaVM.NewLocalRef(value);
        }
    }

    /// <summary>A .NET Stream handed to Java as an OutputStream.</summary>
    public static class OutputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle(Stream value)
        {
            return JavaVM.NewLocalRef(value);
        }
    }

    /// <summary>A java.util.List; the Java side holds a List&lt;T&gt;.</summary>
    public static class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : JavaVM.NewLocalRef(items.ToList());
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            // Here too the transfer argument is ignored and the handle is kept.
            return (IList<T>)JavaVM.Resolve(handle);
        }
    }
}
