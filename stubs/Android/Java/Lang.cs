// Stand-in for the java.lang peers the billing binding uses (Enum, Integer, Throwable): each is a
// peer of a Java-side object in the bridge's handle table (Jni.JavaVM).
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class Throwable : Object
    {
        protected Throwable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public sealed class Integer : Object
    {
        // new Integer(value): a boxed int is the Java-side java.lang.Integer.
        public Integer(int value) : base(Jni.JavaVM.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }
    }
}
