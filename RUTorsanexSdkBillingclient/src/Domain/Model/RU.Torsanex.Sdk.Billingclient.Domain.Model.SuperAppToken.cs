/*
 * Wraps a Java token object that holds a string value and a long app id, so managed code can
 * create, read and copy it through JNI. Each member resolves its Java method by name and signature
 * through the one static _members table. The public constructor builds a new Java object, and the
 * internal one wraps a reference the runtime already has. Getters and Copy call into Java each
 * time and cache nothing on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Domain.Model;

[Register("ru/torsanex/sdk/billingclient/domain/model/SuperAppToken", DoNotGenerateAcw = true)]
public sealed class SuperAppToken : Java.Lang.Object {
    private const string ConstructorSignature = "(Ljava/lang/String;J)V";

    /// <summary>
    /// All instances share this table, and it names the same Java class as the Register attribute;
    /// every JNI call below is resolved against it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("ru/torsanex/sdk/billingclient/domain/model/SuperAppToken", typeof(SuperAppToken));

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    internal SuperAppToken(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Ljava/lang/String;J)V", "")]
    public unsafe SuperAppToken(string tokenValue, long appId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means a Java peer is already attached, so the constructor returns
        // without creating a second Java object.
        if (Handle != IntPtr.Zero)
            return;

        // The string becomes a JNI local reference, which the finally block deletes whether or not
        // construction throws.
        IntPtr nativeTokenValue = JNIEnv.NewString(tokenValue);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeTokenValue);
            args[1] = new JniArgumentValue(appId);
            var reference = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
            // Setting the handle between the start and finish calls lets FinishCreateInstance act
            // on this wrapper's own peer, and TransferLocalRef gives the wrapper ownership of that
            // reference.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeTokenValue);
        }
    }

    public unsafe long AppId
    {
        [Register("getAppId", "()J", "")]
        get => _members.InstanceMethods.InvokeNonvirtualInt64Method("getAppId.()J", this, null);
    }

    public unsafe string TokenValue
    {
        [Register("getTokenValue", "()Ljava/lang/String;", "")]
        get
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTokenValue.()Ljava/lang/String;", this, null);
            // GetString converts the Java string to a managed one and, with TransferLocalRef,
            // releases the local reference it received.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("component1", "()Ljava/lang/String;", "")]
    public unsafe string Component1()
    {
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null);
        return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component2", "()J", "")]
    public unsafe long Component2()
    {
        return _members.InstanceMethods.InvokeNonvirtualInt64Method("component2.()J", this, null);
    }

    [Register("copy", "(Ljava/lang/String;J)Lru/torsanex/sdk/billingclient/domain/model/SuperAppToken;", "")]
    public unsafe SuperAppToken Copy(string tokenValue, long appId)
    {
        IntPtr nativeTokenValue = JNIEnv.NewString(tokenValue);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeTokenValue);
            args[1] = new JniArgumentValue(appId);
            // Both new values go to the Java copy method, and GetObject wraps the returned object,
            // taking over its local reference.
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;J)Lru/torsanex/sdk/billingclient/domain/model/SuperAppToken;", this, args);
            return GetObject<SuperAppToken>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeTokenValue);
        }
    }
}
