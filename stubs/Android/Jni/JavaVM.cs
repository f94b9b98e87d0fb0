// Stand-in for the JVM behind the JNI bridge: a handle table (IntPtr <-> Java-side object, counted
// references, one managed peer per handle), Java classes found by JNI name among C# classes marked
// [JavaClass] in the calling binding's referenced assemblies (its "class path"), and calls
// dispatched by member name and JNI signature. Java strings, lists and maps are C# strings,
// List<object> and Dictionary<object, object>; a C# peer created with new is its own Java object,
// whose Java methods are the natives its interfaces' [Register] connectors give.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace Jni
{
    // Marks a C# class that stands in for the Java class of that JNI name.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    // A java.lang.Class object.
    sealed class JavaClass
    {
        Type type;

        internal JavaClass(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal Type ResolveType(Type peerType)
        {
            return type ??= JavaVM.LoadClass(Name, peerType.Assembly);
        }
    }

    // A JNI method ID.
    sealed class JavaMethod
    {
        internal JavaMethod(string name, string signature)
        {
            Name = name;
            Signature = signature;
        }

        internal string Name { get; }

        internal string Signature { get; }
    }

    public static class JavaVM
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object>();
        static readonly Dictionary<IntPtr, int> refs = new Dictionary<IntPtr, int>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<string, Type> classPath = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<Type, Dictionary<string, Delegate>> natives = new Dictionary<Type, Dictionary<string, Delegate>>();
        static long lastHandle = 0x1000;

        internal static IntPtr NewRef(object java)
        {
            if (java == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (!handles.TryGetValue(java, out IntPtr handle))
                {
                    handle = new IntPtr(lastHandle += 8);
                    handles[java] = handle;
                    objects[handle] = java;
                    refs[handle] = 0;
                    if (java is IJavaObject)
                        RegisterNatives(java.GetType());
                }
                refs[handle]++;
                return handle;
            }
        }

        internal static void DeleteRef(IntPtr handle)
        {
            lock (gate)
            {
                if (!refs.ContainsKey(handle) || --refs[handle] > 0)
                    return;
                handles.Remove(objects[handle]);
                objects.Remove(handle);
                refs.Remove(handle);
            }
        }

        internal static object Deref(IntPtr handle)
        {
            lock (gate)
                return objects.TryGetValue(handle, out object java) ? java : null;
        }

        // The peer keeps the reference it is given (TransferLocalRef) or takes one of its own.
        internal static void Bind(IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
        {
            lock (gate)
            {
                peers[handle] = peer;
                if (transfer == JniHandleOwnership.DoNotTransfer)
                    NewRef(objects[handle]);
            }
        }

        internal static void Unbind(IJavaObject peer)
        {
            lock (gate)
            {
                IntPtr handle = peer.Handle;
                if (peers.TryGetValue(handle, out IJavaObject bound) && bound == peer)
                {
                    peers.Remove(handle);
                    DeleteRef(handle);
                }
            }
        }

        // The peer of a Java object: the one already bound to its handle, or a new one made through
        // the (IntPtr, JniHandleOwnership) constructor of the type or of the interface's invoker
        // (named in its [Register]).
        internal static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (peers.TryGetValue(handle, out IJavaObject peer))
                {
                    if (transfer != JniHandleOwnership.DoNotTransfer)
                        DeleteRef(handle);
                    return peer;
                }
                Type peerType = type;
                if (type.IsInterface)
                {
                    string invoker = type.GetCustomAttribute<RegisterAttribute>()?.Connector;
                    peerType = string.IsNullOrEmpty(invoker) ? null : type.Assembly.GetType(invoker);
                    if (peerType == null)
                        throw new TypeLoadException("No invoker " + invoker + " for interface " + type.FullName);
                }
                return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
            }
        }

        internal static JavaClass FindClass(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out JavaClass javaClass))
                    classes[name] = javaClass = new JavaClass(name);
                return javaClass;
            }
        }

        // The C# class for a JNI name, looked up in the peer's assembly and the assemblies it
        // references (as a binding carries the Java library it binds).
        internal static Type LoadClass(string name, Assembly from)
        {
            lock (gate)
            {
                if (!classPath.ContainsKey(name))
                {
                    Scan(from);
                    foreach (AssemblyName reference in from.GetReferencedAssemblies())
                        Scan(Assembly.Load(reference));
                }
                if (classPath.TryGetValue(name, out Type type))
                    return type;
            }
            throw new TypeLoadException("java.lang.NoClassDefFoundError: " + name);
        }

        static void Scan(Assembly assembly)
        {
            if (!scanned.Add(assembly) || assembly.GetReferencedAssemblies().All(r => r.Name != typeof(JavaVM).Assembly.GetName().Name))
                return;
            foreach (Type type in assembly.GetTypes())
            {
                var java = type.GetCustomAttribute<JavaClassAttribute>(false);
                if (java != null)
                    classPath[java.Name] = type;
            }
        }

        internal static object GetStaticField(Type type, string name)
        {
            FieldInfo field = type.GetField(name, Members | BindingFlags.Static);
            if (field == null)
                throw new MissingFieldException("java.lang.NoSuchFieldError: " + name);
            return field.GetValue(null);
        }

        // A nonvirtual or static call, or a constructor ("<init>.(sig)V"), on the Java class type.
        internal static unsafe object Invoke(Type type, object target, string encodedMember, JniArgumentValue* args)
        {
            int dot = encodedMember.IndexOf('.');
            string name = encodedMember.Substring(0, dot);
            List<string> parameters = ParameterTypes(encodedMember.Substring(dot + 1));
            var values = new object[parameters.Count];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = parameters[i][0] switch
                {
                    'Z' => args[i].z,
                    'J' => args[i].j,
                    'L' or '[' => Deref(args[i].l),
                    _ => throw new NotSupportedException(parameters[i]),
                };
            }
            if (name == "<init>")
                return Call(FindMember(type.GetConstructors(BindingFlags.Instance | Members), values.Length, name), null, values);
            return CallOn(type, target, name, values);
        }

        // The Java class of a C# peer (its callable wrapper) is loaded with its first object: each
        // interface method whose [Register] names a connector "GetXHandler:Invoker, Assembly" is
        // registered as the native that handler returns.
        static void RegisterNatives(Type type)
        {
            if (natives.ContainsKey(type))
                return;
            var methods = new Dictionary<string, Delegate>();
            foreach (MethodInfo method in type.GetInterfaces().SelectMany(t => t.GetMethods()))
            {
                var register = method.GetCustomAttribute<RegisterAttribute>();
                if (string.IsNullOrEmpty(register?.Connector))
                    continue;
                string[] connector = register.Connector.Split(':', 2);
                MethodInfo handler = Type.GetType(connector[1], true).GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic);
                methods[register.Name + register.Signature] = (Delegate)handler.Invoke(null, null);
            }
            natives[type] = methods;
        }

        // A virtual call from Java-side code: on a C# peer that is its own Java object, the native
        // registered for this name and signature, given the JNIEnv*, the object and the arguments
        // as local references; otherwise the Java-side class's method.
        public static object CallMethod(object target, string name, string signature, params object[] args)
        {
            if (target is IJavaObject peer)
            {
                Delegate native;
                lock (gate)
                    natives[peer.GetType()].TryGetValue(name + signature, out native);
                if (native == null)
                    throw new MissingMethodException("java.lang.AbstractMethodError: " + name + signature);
                object[] locals = args.Prepend(target).Select(a => (object)NewRef(a)).Prepend(IntPtr.Zero).ToArray();
                object result = Call(native.Method, native.Target, locals);
                foreach (IntPtr local in locals.Skip(1))
                    DeleteRef(local);
                if (!(result is IntPtr handle))
                    return null;
                object java = Deref(handle);
                DeleteRef(handle);
                return java;
            }
            if (target == null)
                throw new NullReferenceException("java.lang.NullPointerException: " + name);
            return CallOn(target.GetType(), target, name, args);
        }

        // Java's getProducts is the C# GetProducts; optional parameters stand for the overloads.
        static object CallOn(Type type, object target, string name, object[] values)
        {
            string csName = char.ToUpperInvariant(name[0]) + name.Substring(1);
            var flags = Members | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            return Call(FindMember(type.GetMethods(flags).Where(m => m.Name == csName), values.Length, name), target, values);
        }

        static MethodBase FindMember(IEnumerable<MethodBase> members, int arity, string name)
        {
            MethodBase member = members.Where(m => m.GetParameters().Length >= arity && m.GetParameters().Count(p => !p.IsOptional) <= arity)
                .OrderBy(m => m.GetParameters().Length).FirstOrDefault();
            return member ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + name);
        }

        static object Call(MethodBase member, object target, object[] values)
        {
            ParameterInfo[] parameters = member.GetParameters();
            object[] all = parameters.Select((p, i) => i < values.Length ? values[i] : p.DefaultValue).ToArray();
            try
            {
                return member is ConstructorInfo ctor ? ctor.Invoke(all) : member.Invoke(target, all);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal static object ToJava(object managed)
        {
            return managed is IJavaObject peer ? Deref(peer.Handle) : managed;
        }

        internal static object FromJava(object java, Type type)
        {
            if (java == null || !typeof(IJavaObject).IsAssignableFrom(type) || type.IsInstanceOfType(java))
                return java;
            return GetObject(NewRef(java), JniHandleOwnership.TransferLocalRef, type);
        }

        // Java's toString(): a list prints as [a, b].
        internal static string ToString(object java)
        {
            if (java is IEnumerable items && !(java is string))
                return "[" + string.Join(", ", items.Cast<object>().Select(ToString)) + "]";
            return java == null ? "null" : java.ToString();
        }

        // "(Ljava/lang/String;J)V" -> ["Ljava/lang/String;", "J"]
        internal static List<string> ParameterTypes(string signature)
        {
            var parameters = new List<string>();
            int i = signature.IndexOf('(') + 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                parameters.Add(signature.Substring(start, ++i - start));
            }
            return parameters;
        }

        static IEnumerable<string> JavaNames(Type type)
        {
            return type.GetInterfaces().Prepend(type).Concat(BaseTypes(type)).SelectMany(t =>
                t.GetCustomAttributes<JavaClassAttribute>(false).Select(a => a.Name)
                    .Concat(t.GetCustomAttributes<RegisterAttribute>(false).Select(a => a.Name)));
        }

        static IEnumerable<Type> BaseTypes(Type type)
        {
            for (Type t = type.BaseType; t != null; t = t.BaseType)
                yield return t;
        }

        internal static string ClassNameOf(object java)
        {
            return java is string ? "java/lang/String" : JavaNames(java.GetType()).FirstOrDefault() ?? "java/lang/Object";
        }

        internal static bool IsInstanceOf(object java, string className)
        {
            return className == "java/lang/Object" || ClassNameOf(java) == className || JavaNames(java.GetType()).Contains(className);
        }
    }
}
