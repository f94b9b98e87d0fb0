/*
 * Exposes a Java enum of product kinds to managed code, with three named constants plus the
 * valueOf and values lookups. Each constant property calls GetConstant, which reads the matching
 * static Java field over JNI on every access instead of caching it. All calls resolve through the
 * shared _members table built from JniClassName.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Model.Product;

[Register("ru/torsanex/sdk/billingclient/model/product/ProductType", DoNotGenerateAcw = true)]
public sealed class ProductType : Java.Lang.Enum
{
    /// <summary>
    /// Used for both the peer table and the static field keys, so it matches the class named in the
    /// Register attribute.
    /// </summary>
    private const string JniClassName = "ru/torsanex/sdk/billingclient/model/product/ProductType";

    private static readonly JniPeerMembers _members = new XAPeerMembers(JniClassName, typeof(ProductType));

    [Register("CONSUMABLE")]
    public static ProductType Consumable => GetConstant("CONSUMABLE");

    [Register("NON_CONSUMABLE")]
    public static ProductType NonConsumable => GetConstant("NON_CONSUMABLE");

    [Register("SUBSCRIPTION")]
    public static ProductType Subscription => GetConstant("SUBSCRIPTION");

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

    internal ProductType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    private static ProductType GetConstant(string fieldName)
    {
        // Field keys join the name and the JNI type, so "CONSUMABLE" becomes
        // "CONSUMABLE.Lru/torsanex/sdk/billingclient/model/product/ProductType;".
        var reference = _members.StaticFields.GetObjectValue(fieldName + ".L" + JniClassName + ";");
        // GetObject wraps the Java constant and takes ownership of the local reference returned by
        // the field read.
        return GetObject<ProductType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/model/product/ProductType;", "")]
    public static unsafe ProductType ValueOf(string value)
    {
        // The name string is a local reference, and the finally block releases it even when the
        // Java lookup throws.
        IntPtr nativeValue = JNIEnv.NewString(value);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeValue);
            var reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/model/product/ProductType;", args);
            return GetObject<ProductType>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeValue);
        }
    }

    [Register("values", "()[Lru/torsanex/sdk/billingclient/model/product/ProductType;", "")]
    public static unsafe ProductType[] Values()
    {
        var reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lru/torsanex/sdk/billingclient/model/product/ProductType;", null);
        // JNIEnv.GetArray turns the returned Java array into a managed ProductType array and frees
        // the array's local reference.
        return (ProductType[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(ProductType));
    }
}
