// Stand-in for Android.Runtime, the Xamarin.Android side of the JVM bridge that bindings call
// (Register, JNIEnv, JValue, JavaList/JavaDictionary): there is no JVM, so
// each call goes to the bridge's handle table and dispatcher (Jni.JavaVM).
using System;
using System.Collections;
using System.Collections.Generic;
using Jni;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    // Names the Java class, method or field a managed member binds to.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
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

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    // A JNI jvalue holding an object reference (the only kind the bindings pass through JValue).
    public struct JValue
    {
        internal IntPtr l;

        public JValue(IJavaObject value)
        {
            l = value == null ? IntPtr.Zero : value.Handle;
        }

        public JValue(IntPtr value)
        {
            l = value;
        }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text)
        {
            return JavaVM.NewRef(text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Deref(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JavaVM.DeleteRef(handle);
            return text;
        }

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var items = (IList)JavaVM.Deref(handle);
            if (items == null)
                return null;
            Array array = Array.CreateInstance(elementType, items.Count);
            for (int i = 0; i < items.Count; i++)
                array.SetValue(JavaVM.FromJava(items[i], elementType), i);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                JavaVM.DeleteRef(handle);
            return array;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            JavaVM.DeleteRef(handle);
        }

        public static IntPtr NewGlobalRef(IntPtr handle)
        {
            return JavaVM.NewRef(JavaVM.Deref(handle));
        }

        public static void DeleteGlobalRef(IntPtr handle)
        {
            JavaVM.DeleteRef(handle);
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass)
        {
            return JavaVM.IsInstanceOf(JavaVM.Deref(handle), ((JavaClass)JavaVM.Deref(klass)).Name);
        }

        public static string GetClassNameFromInstance(IntPtr handle)
        {
            return JavaVM.ClassNameOf(JavaVM.Deref(handle)).Replace('/', '.');
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return JavaVM.NewRef(JavaVM.FindClass(JavaVM.ClassNameOf(JavaVM.Deref(handle))));
        }

        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
        {
            return JavaVM.NewRef(new JavaMethod(name, signature));
        }

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr method, JValue* args)
        {
            CallMethod(handle, method, args);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method)
        {
            return CallObjectMethod(handle, method, null);
        }

        // The result is a new local reference.
        public static unsafe IntPtr CallObjectMethod(IntPtr handle, IntPtr method, JValue* args)
        {
            return JavaVM.NewRef(CallMethod(handle, method, args));
        }

        static unsafe object CallMethod(IntPtr handle, IntPtr method, JValue* args)
        {
            var m = (JavaMethod)JavaVM.Deref(method);
            var values = new object[JavaVM.ParameterTypes(m.Signature).Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = JavaVM.Deref(args[i].l);
            return JavaVM.CallMethod(JavaVM.Deref(handle), m.Name, m.Signature, values);
        }

        // A new local reference to the peer's Java object (zero for null).
        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Deref(value.Handle));
        }
    }

    public static class JNINativeWrapper
    {
        // Wraps a callback Java calls into; with no JVM frames to guard, the callback itself.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    // Only the copy into a new Java-side java.util.List.
    public class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            var list = new List<object>();
            foreach (T item in items)
                list.Add(JavaVM.ToJava(item));
            return JavaVM.NewRef(list);
        }
    }

    // Only the copy into a new Java-side java.util.Map.
    public class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            if (items == null)
                return IntPtr.Zero;
            var map = new Dictionary<object, object>();
            foreach (KeyValuePair<K, V> item in items)
                map[JavaVM.ToJava(item.Key)] = JavaVM.ToJava(item.Value);
            return JavaVM.NewRef(map);
        }
    }
}
