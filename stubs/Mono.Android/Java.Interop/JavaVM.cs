// Stand-in for the Java VM that Mono.Android talks to over JNI. Java objects, strings and arrays
// live in a handle table; every constructor, method and field access that a binding makes is
// appended to a call log; a Java-class stand-in (a type marked [JavaClass("pkg/Name")], found on
// the application's class path as a JVM finds a class in a jar) does the work of its class, and
// any other call returns the Java type's default (0, false, null).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;

namespace Java.Interop
{
    /// <summary>Marks a type that stands in for the Java class of that name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Marks the constructor or method of a Java-class stand-in that serves "name.signature".</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = true)]
    public sealed class JavaMemberAttribute : Attribute
    {
        public JavaMemberAttribute(string nameAndSignature)
        {
            NameAndSignature = nameAndSignature;
        }

        public string NameAndSignature { get; }
    }

    /// <summary>A Java object made by the VM: its class and fields. Java-class stand-ins derive from it.</summary>
    public class JavaInstance
    {
        public string ClassName { get; internal set; }

        internal Type PeerType { get; set; }

        internal Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();
    }

    /// <summary>A java.lang.Class object.</summary>
    sealed class JavaClassObject
    {
        public JavaClassObject(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>One entry of the call log.</summary>
    public sealed class JavaCall
    {
        internal JavaCall(string className, string member, object[] arguments)
        {
            ClassName = className;
            Member = member;
            Arguments = arguments;
        }

        /// <summary>The Java class, e.g. com/sewoo/port/android/BluetoothPort.</summary>
        public string ClassName { get; }

        /// <summary>name.signature, e.g. connect.(Ljava/lang/String;)V; constructors are &lt;init&gt;.</summary>
        public string Member { get; }

        /// <summary>The arguments as the Java side saw them (strings, arrays, numbers, objects).</summary>
        public object[] Arguments { get; }

        public string Name => Member.Substring(0, Member.IndexOf('.'));

        public override string ToString()
        {
            return ClassName + " " + Member + " (" + string.Join(", ", Arguments.Select(Format)) + ")";
        }

        static string Format(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string s:
                    return "\"" + s + "\"";
                case bool b:
                    return b ? "true" : "false";
                case byte[] bytes:
                    return "byte[" + bytes.Length + "] " + BitConverter.ToString(bytes.Take(32).ToArray()).Replace('-', ' ') + (bytes.Length > 32 ? " …" : "");
                case Array array:
                    return value.GetType().GetElementType().Name + "[" + array.Length + "]";
                case JavaInstance instance:
                    return instance.ClassName;
                case IFormattable f:
                    return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }
    }

    public static unsafe class JavaVM
    {
        static readonly object gate = new object();
        static long next = 0x10000;
        static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> objectHandles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, JavaClassObject> classes = new Dictionary<string, JavaClassObject>();
        static readonly Dictionary<IntPtr, WeakReference<Java.Lang.Object>> peers = new Dictionary<IntPtr, WeakReference<Java.Lang.Object>>();
        static readonly List<JavaCall> log = new List<JavaCall>();
        static Dictionary<string, Type> classPath;

        /// <summary>Every Java call made so far, oldest first.</summary>
        public static IReadOnlyList<JavaCall> CallLog
        {
            get { lock (gate) return log.ToArray(); }
        }

        /// <summary>Raised after each call is logged.</summary>
        public static event Action<JavaCall> Called;

        // Handles. Strings and arrays get a new local reference each time they cross; every other
        // Java object keeps one handle for its life, so a peer found by handle is always the same.

        public static IntPtr NewLocalRef(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (!(value is string || value is Array))
                    return HandleOf(value);
                var handle = new IntPtr(++next);
                table[handle] = value;
                return handle;
            }
        }

        public static IntPtr HandleOf(object javaObject)
        {
            lock (gate)
            {
                if (!objectHandles.TryGetValue(javaObject, out var handle))
                {
                    handle = new IntPtr(++next);
                    objectHandles[javaObject] = handle;
                    table[handle] = javaObject;
                }
                return handle;
            }
        }

        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (table.TryGetValue(handle, out var value))
                    return value;
            }
            // Using a deleted or unknown handle throws here, so a caller can catch it; on a real
            // VM the result is undefined, or an abort under CheckJNI.
            throw new InvalidOperationException("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString("x"));
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (gate)
            {
                // Objects that keep a lifelong handle stay in the table, so their handle still
                // works after DeleteRef; in JNI a deleted reference may not be used again.
                if (table.TryGetValue(handle, out var value) && !objectHandles.ContainsKey(value))
                    table.Remove(handle);
            }
        }

        internal static IntPtr ClassHandle(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var cls))
                    classes[name] = cls = new JavaClassObject(name);
                return HandleOf(cls);
            }
        }

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate)
                peers[handle] = new WeakReference<Java.Lang.Object>(peer);
        }

        internal static void Unbind(IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate)
            {
                if (peers.TryGetValue(handle, out var weak) && weak.TryGetTarget(out var bound) && bound == peer)
                    peers.Remove(handle);
            }
        }

        internal static Java.Lang.Object PeerOf(IntPtr handle)
        {
            lock (gate)
                return peers.TryGetValue(handle, out var weak) && weak.TryGetTarget(out var peer) ? peer : null;
        }

        // Classes.

        /// <summary>The Java-class stand-in for a class name, or null when the class path has none.</summary>
        public static Type FindClass(string name)
        {
            lock (gate)
            {
                if (classPath == null)
                {
                    classPath = new Dictionary<string, Type>();
                    var assemblies = new List<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
                    foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                    {
                        try
                        {
                            assemblies.Add(AssemblyLoadContext.Default.LoadFromAssemblyName(AssemblyName.GetAssemblyName(file)));
                        }
                        catch (Exception)
                        {
                            // Not a managed assembly, or one that does not load here: no Java classes in it.
                        }
                    }
                    foreach (var assembly in assemblies.Distinct())
                    {
                        if (assembly.IsDynamic || !assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android"))
                            continue;
                        Type[] types;
                        try
                        {
                            types = assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            types = e.Types.Where(t => t != null).ToArray();
                        }
                        foreach (var type in types)
                        {
                            var attribute = type.GetCustomAttribute<JavaClassAttribute>();
                            if (attribute != null)
                                classPath[attribute.Name] = type;
                        }
                    }
                }
                return classPath.TryGetValue(name, out var found) ? found : null;
            }
        }

        static IEnumerable<string> RegisteredNames(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var register = t.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false);
                if (register != null)
                    yield return register.Name;
                var standIn = t.GetCustomAttribute<JavaClassAttribute>(false);
                if (standIn != null)
                    yield return standIn.Name;
            }
            foreach (var i in type.GetInterfaces())
            {
                var register = i.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false);
                if (register != null)
                    yield return register.Name;
            }
        }

        /// <summary>The Java class name of a Java object, with '/' separators.</summary>
        public static string ClassNameOf(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case string _:
                    return "java/lang/String";
                case JavaInstance instance:
                    return instance.ClassName;
                case JavaClassObject _:
                    return "java/lang/Class";
                case Array array:
                    // Array class names use the .NET element name, so byte[] gives "[Byte" rather
                    // than the JNI descriptor "[B".
                    return "[" + array.GetType().GetElementType().Name;
                default:
                    return RegisteredNames(value.GetType()).FirstOrDefault() ?? "java/lang/Object";
            }
        }

        internal static bool IsInstanceOf(object value, string className)
        {
            if (value == null || className == "java/lang/Object")
                return true;
            var names = new List<string> { ClassNameOf(value) };
            if (value is JavaInstance instance && instance.PeerType != null)
                names.AddRange(RegisteredNames(instance.PeerType));
            if (!(value is string || value is Array))
                names.AddRange(RegisteredNames(value.GetType()));
            return names.Contains(className);
        }

        // Calls.

        static List<string> ParameterTypes(string signature)
        {
            var types = new List<string>();
            int i = signature.IndexOf('(') + 1;
            while (i > 0 && i < signature.Length && signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                types.Add(signature.Substring(start, i - start));
            }
            return types;
        }

        static object[] Decode(string signature, JniArgumentValue* args)
        {
            var types = ParameterTypes(signature);
            var values = new object[types.Count];
            for (int n = 0; n < types.Count; n++)
            {
                var a = args[n];
                switch (types[n][0])
                {
                    case 'Z': values[n] = a.z; break;
                    case 'B': values[n] = a.b; break;
                    case 'C': values[n] = a.c; break;
                    case 'S': values[n] = a.s; break;
                    case 'I': values[n] = a.i; break;
                    case 'J': values[n] = a.j; break;
                    case 'F': values[n] = a.f; break;
                    case 'D': values[n] = a.d; break;
                    default: values[n] = Resolve(a.l); break;
                }
            }
            return values;
        }

        static void Log(string className, string member, object[] args)
        {
            var call = new JavaCall(className, member, args);
            lock (gate)
                log.Add(call);
            Called?.Invoke(call);
        }

        static object[] Fit(ParameterInfo[] parameters, object[] args)
        {
            var fitted = new object[parameters.Length];
            for (int n = 0; n < parameters.Length && n < args.Length; n++)
            {
                var type = parameters[n].ParameterType;
                var value = args[n];
                if (value != null && !type.IsInstanceOfType(value) && value is IConvertible)
                    value = Convert.ChangeType(value, type);
                fitted[n] = value;
            }
            return fitted;
        }

        static object Call(MethodBase method, object target, object[] args)
        {
            try
            {
                var fitted = Fit(method.GetParameters(), args);
                return method is ConstructorInfo ctor ? ctor.Invoke(fitted) : method.Invoke(target, fitted);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static MethodBase FindMember(Type type, string member, bool constructor)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            IEnumerable<MethodBase> candidates = constructor ? (IEnumerable<MethodBase>)type.GetConstructors(all) : type.GetMethods(all);
            return candidates.FirstOrDefault(m => m.GetCustomAttributes<JavaMemberAttribute>().Any(a => a.NameAndSignature == member));
        }

        internal static IntPtr NewObject(JniPeerMembers members, Type peerType, string signature, JniArgumentValue* args)
        {
            var className = members.JniPeerTypeName;
            var member = "<init>." + signature;
            var values = Decode(signature, args);
            Log(className, member, values);
            var standIn = new[] { className }.Concat(RegisteredNames(peerType)).Select(FindClass).FirstOrDefault(t => t != null);
            JavaInstance instance;
            if (standIn == null)
                instance = new JavaInstance();
            else if (FindMember(standIn, member, true) is ConstructorInfo ctor)
                instance = (JavaInstance)Call(ctor, null, values);
            else
                instance = (JavaInstance)Activator.CreateInstance(standIn, true);
            instance.ClassName = className;
            instance.PeerType = peerType;
            return HandleOf(instance);
        }

        internal static object Invoke(JniPeerMembers members, IJavaPeerable self, string member, JniArgumentValue* args)
        {
            var values = Decode(member, args);
            Log(members.JniPeerTypeName, member, values);
            object target = self == null ? null : Resolve(self.PeerReference.Handle);
            var type = target is JavaInstance && target.GetType() != typeof(JavaInstance) ? target.GetType() : self == null ? FindClass(members.JniPeerTypeName) : null;
            var method = type == null ? null : FindMember(type, member, false);
            return method == null ? null : Call(method, method.IsStatic ? null : target, values);
        }

        static string FieldName(string member) => member.Substring(0, member.IndexOf('.'));

        internal static object GetField(JniPeerMembers members, IJavaPeerable self, string member)
        {
            Log(members.JniPeerTypeName, member, Array.Empty<object>());
            return Resolve(self.PeerReference.Handle) is JavaInstance instance && instance.Fields.TryGetValue(FieldName(member), out var value) ? value : null;
        }

        internal static void SetField(JniPeerMembers members, IJavaPeerable self, string member, object value)
        {
            Log(members.JniPeerTypeName, member, new[] { value });
            if (Resolve(self.PeerReference.Handle) is JavaInstance instance)
                instance.Fields[FieldName(member)] = value;
        }

        internal static bool ToBoolean(object value) => value is bool b ? b : ToInt64(value) != 0;

        internal static long ToInt64(object value)
        {
            switch (value)
            {
                case null: return 0;
                case bool b: return b ? 1 : 0;
                case char c: return c;
                default: return Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
