// Stand-in for Java.Interop, the JVM bridge the bindings call: JniPeerMembers finds a Java class
// by its JNI name and calls its fields, methods and constructors by "name.signature" through the
// bridge's dispatcher (Jni.JavaVM) on the C# classes that stand in for the Java classes.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    // A JNI jvalue: one of its fields is set, the member signature tells which.
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        /// <summary>
        /// Only the boolean, long and reference slots exist here; the Java.Interop struct also has
        /// byte, char, short, int, float and double ones.
        /// </summary>
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        public JniArgumentValue(bool value) : this()
        {
            z = value;
        }

        public JniArgumentValue(long value) : this()
        {
            j = value;
        }

        public JniArgumentValue(IntPtr value) : this()
        {
            l = value;
        }
    }

    public sealed class JniType
    {
        readonly string name;
        IntPtr handle;

        internal JniType(string name)
        {
            this.name = name;
        }

        // The class object, held by this JniType for the life of the process.
        public JniObjectReference PeerReference
        {
            get
            {
                if (handle == IntPtr.Zero)
                    handle = Jni.JavaVM.NewRef(Jni.JavaVM.FindClass(name));
                return new JniObjectReference(handle);
            }
        }
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            StaticFields = new JniStaticFields(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceMethods = new JniInstanceMethods(this);
        }

        public JniType JniPeerType => peerType ??= new JniType(jniPeerTypeName);

        public Type ManagedPeerType { get; }

        public JniStaticFields StaticFields { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceMethods InstanceMethods { get; }

        // The C# class that stands in for this Java class.
        Type JavaType => Jni.JavaVM.FindClass(jniPeerTypeName).ResolveType(ManagedPeerType);

        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members)
            {
                this.members = members;
            }

            // encodedMember: "NAME.Ltype;"
            public JniObjectReference GetObjectValue(string encodedMember)
            {
                // Only the field name is used and the type after the dot is ignored, whereas
                // Java.Interop looks the field up by name and signature.
                string name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
                return new JniObjectReference(Jni.JavaVM.NewRef(Jni.JavaVM.GetStaticField(members.JavaType, name)));
            }
        }

        public sealed class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jni.JavaVM.NewRef(Jni.JavaVM.Invoke(members.JavaType, null, encodedMember, parameters)));
            }
        }

        public sealed class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            unsafe object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                object target = Jni.JavaVM.Deref(((Android.Runtime.IJavaObject)self).Handle);
                return Jni.JavaVM.Invoke(members.JavaType, target, encodedMember, parameters);
            }

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jni.JavaVM.NewRef(Invoke(encodedMember, self, parameters)));
            }

            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (bool)Invoke(encodedMember, self, parameters);
            }

            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (long)Invoke(encodedMember, self, parameters);
            }

            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Invoke(encodedMember, self, parameters);
            }

            // Allocates and constructs the Java-side object at once; FinishCreateInstance then has
            // nothing left to run.
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jni.JavaVM.NewRef(Jni.JavaVM.Invoke(members.JavaType, null, "<init>." + constructorSignature, parameters)));
            }

            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }
        }
    }
}
