// Stand-in for the billing SDK's Task peer (ru.torsanex.sdk.core.tasks.Task), which the binding
// does not hold. The SDK stand-in finishes every task at once, so a caller reads its result, or
// its exception when it failed.
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Torsanex.Sdk.Core.Tasks
{
    [Register("ru/torsanex/sdk/core/tasks/Task", DoNotGenerateAcw = true)]
    public sealed class Task : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("ru/torsanex/sdk/core/tasks/Task", typeof(Task));

        internal Task(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        // A list of products or purchases, a purchase..., or null when the task failed.
        public unsafe Java.Lang.Object Result
        {
            [Register("getResult", "()Ljava/lang/Object;", "")]
            get => GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getResult.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Java.Lang.Throwable Exception
        {
            [Register("getException", "()Ljava/lang/Exception;", "")]
            get => GetObject<Java.Lang.Throwable>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getException.()Ljava/lang/Exception;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
