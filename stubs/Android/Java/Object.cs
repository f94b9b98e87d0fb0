// Stand-in for the Java peer base class of the Android platform: there is no JVM here, so a
// peer's handle is a key into the bridge's handle table (Jni.JavaVM), which holds the Java-side
// object; a peer created in C# (new Object()) is its own Java-side object, like a callable wrapper.
using System;
using Java.Interop;

namespace Java.Lang
{
    public class Object : Android.Runtime.IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
            Handle = Jni.JavaVM.NewRef(this);
            Jni.JavaVM.Bind(this, Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        protected Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; protected set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

        protected virtual System.Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                Jni.JavaVM.Bind(this, value, transfer);
        }

        public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
        {
            return (T)Jni.JavaVM.GetObject(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        // Java's toString() of the Java-side object.
        public override string ToString()
        {
            object java = Jni.JavaVM.Deref(Handle);
            return java == null || java == this ? base.ToString() : Jni.JavaVM.ToString(java);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            Jni.JavaVM.Unbind(this);
            Handle = IntPtr.Zero;
        }
    }
}
