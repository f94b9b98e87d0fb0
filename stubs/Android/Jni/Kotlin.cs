// Stand-in for the Kotlin standard library binding's Function0 (a lazy value, e.g. a log
// message): a Java-side Function0 reaches C# through its invoker.
using System;
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
    public interface IFunction0 : IJavaObject, IJavaPeerable
    {
        [Register("invoke", "()Ljava/lang/Object;", "")]
        Java.Lang.Object Invoke();
    }

    // Invoke calls the Java-side function's invoke().
    sealed class IFunction0Invoker : Java.Lang.Object, IFunction0
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("kotlin/jvm/functions/Function0", typeof(IFunction0Invoker));
        IntPtr id_invoke;

        public IFunction0Invoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Java.Lang.Object Invoke()
        {
            if (id_invoke == IntPtr.Zero)
                id_invoke = JNIEnv.GetMethodID(_members.JniPeerType.PeerReference.Handle, "invoke", "()Ljava/lang/Object;");
            return GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_invoke), JniHandleOwnership.TransferLocalRef);
        }
    }
}
