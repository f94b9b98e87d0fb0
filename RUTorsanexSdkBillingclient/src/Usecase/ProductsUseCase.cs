/*
 * Wraps a Java products use-case object and forwards GetProducts through JNI. The managed list of
 * product ids is converted to a local java.util.List reference and passed to the Java getProducts
 * method. The Java Task it returns is then wrapped as a managed peer that owns the returned
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Usecase
{
    [Register("ru/torsanex/sdk/billingclient/usecase/ProductsUseCase", DoNotGenerateAcw = true)]
    public sealed class ProductsUseCase : Java.Lang.Object
    {
        /// <summary>
        /// Binds this type to its Java class; the method key used in GetProducts is resolved
        /// against it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ru/torsanex/sdk/billingclient/usecase/ProductsUseCase", typeof(ProductsUseCase));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal ProductsUseCase(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("getProducts", "(Ljava/util/List;)Lru/torsanex/sdk/core/tasks/Task;", "")]
        public unsafe RU.Torsanex.Sdk.Core.Tasks.Task GetProducts(IList<string> productIds)
        {
            // Creates a local reference to a java.util.List for productIds. The finally block
            // deletes it after the call, whether the call returns or throws.
            IntPtr nativeIds = JavaList<string>.ToLocalJniHandle(productIds);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeIds);
                JniObjectReference taskRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProducts.(Ljava/util/List;)Lru/torsanex/sdk/core/tasks/Task;", this, args);
                return GetObject<RU.Torsanex.Sdk.Core.Tasks.Task>(taskRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeIds);
                // Keeps productIds reachable until the Java call has finished with the list
                // reference derived from it.
                GC.KeepAlive(productIds);
            }
        }
    }
}
