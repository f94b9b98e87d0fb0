/*
 * Exposes a Java enum of purchase states to managed code, with eight named constants, valueOf for
 * lookup by name and values for the full list. Each constant property goes through GetConstant,
 * which reads the static Java field on every access rather than keeping a managed copy. Every JNI
 * call resolves against the one static _members table created from JniClassName, and the field
 * keys are built from that name as well.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Model.Purchase;

[Register("ru/torsanex/sdk/billingclient/model/purchase/PurchaseState", DoNotGenerateAcw = true)]
public sealed class PurchaseState : Java.Lang.Enum
{
    private const string JniClassName = "ru/torsanex/sdk/billingclient/model/purchase/PurchaseState";

    /// <summary>
    /// Built once for the type and shared by all lookups below; it names the same Java class as the
    /// Register attribute.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers(JniClassName, typeof(PurchaseState));

    [Register("CANCELLED")]
    public static PurchaseState Cancelled => GetConstant("CANCELLED");

    [Register("CLOSED")]
    public static PurchaseState Closed => GetConstant("CLOSED");

    [Register("CONFIRMED")]
    public static PurchaseState Confirmed => GetConstant("CONFIRMED");

    [Register("CONSUMED")]
    public static PurchaseState Consumed => GetConstant("CONSUMED");

    [Register("CREATED")]
    public static PurchaseState Created => GetConstant("CREATED");

    [Register("INVOICE_CREATED")]
    public static PurchaseState InvoiceCreated => GetConstant("INVOICE_CREATED");

    [Register("PAID")]
    public static PurchaseState Paid => GetConstant("PAID");

    [Register("TERMINATED")]
    public static PurchaseState Terminated => GetConstant("TERMINATED");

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

    /// <summary>
    /// The runtime calls this when it wraps a Java reference, and the transfer value says whether
    /// this wrapper takes ownership of that reference.
    /// </summary>
    internal PurchaseState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    private static PurchaseState GetConstant(string fieldName)
    {
        // Static field lookups are keyed "name.Ltype;", so each constant reads the Java field
        // typed as this enum class, for example "PAID.Lru/torsanex/.../PurchaseState;".
        var reference = _members.StaticFields.GetObjectValue(fieldName + ".L" + JniClassName + ";");
        // TransferLocalRef lets the wrapper take over the local reference returned by the field
        // read, so that reference is not leaked.
        return GetObject<PurchaseState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/model/purchase/PurchaseState;", "")]
    public static unsafe PurchaseState ValueOf(string value)
    {
        // The Java string passed to valueOf is a local reference, and the finally block deletes it
        // even if the lookup throws.
        IntPtr nativeValue = JNIEnv.NewString(value);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeValue);
            var reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/model/purchase/PurchaseState;", args);
            return GetObject<PurchaseState>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeValue);
        }
    }

    [Register("values", "()[Lru/torsanex/sdk/billingclient/model/purchase/PurchaseState;", "")]
    public static unsafe PurchaseState[] Values()
    {
        var reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lru/torsanex/sdk/billingclient/model/purchase/PurchaseState;", null);
        // The cast holds because GetArray is given the element type; the call also frees the local
        // reference to the Java array.
        return (PurchaseState[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(PurchaseState));
    }
}
