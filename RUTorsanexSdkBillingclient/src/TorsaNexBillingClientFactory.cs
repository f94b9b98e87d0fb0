/*
 * Exposes a Java-side billing client factory singleton to .NET code by forwarding each call
 * through JNI. Instance reads the Java static INSTANCE field and wraps it in this class. The
 * Create and Init overloads then follow one pattern: turn the strings, map and peer objects into
 * raw JNI values, call the matching Java method non-virtually by its exact JNI signature, and
 * release the temporary local references in a finally block. Create returns a wrapped client. Init
 * returns nothing. IsSingletonInitialized and Singleton read state that the Java object holds.
 * Members reach Java through the shared static _members table, which resolves the Java class and
 * its methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using RU.Torsanex.Sdk.Billingclient.Provider.Logger;

namespace RU.Torsanex.Sdk.Billingclient
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type, because the Java
    /// class already exists and this type only mirrors it. The Register name must match the Java
    /// class path exactly, or peer lookup fails.
    /// </summary>
    [Register("ru/torsanex/sdk/billingclient/TorsaNexBillingClientFactory", DoNotGenerateAcw = true)]
    public sealed class TorsaNexBillingClientFactory : Java.Lang.Object
    {
        /// <summary>
        /// Binds this managed type to the Java class named by the slash-separated path. The
        /// InstanceMethods and StaticFields lookups below go through this object, so every member
        /// string used with it has to name a member of that class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ru/torsanex/sdk/billingclient/TorsaNexBillingClientFactory", typeof(TorsaNexBillingClientFactory));

        /// <summary>
        /// The getter reads the Java singleton rather than creating one, so each read reflects
        /// whatever object the Java static field currently holds.
        /// </summary>
        [Register("INSTANCE")]
        public static TorsaNexBillingClientFactory Instance
        {
            get
            {
                // The lookup key is the field name, a dot, then the field's JNI type descriptor
                // "L<class path>;". A mismatch in either part makes the field lookup fail at run
                // time.
                JniObjectReference instanceRef = _members.StaticFields.GetObjectValue("INSTANCE.Lru/torsanex/sdk/billingclient/TorsaNexBillingClientFactory;");
                // TransferLocalRef hands the local reference returned by GetObjectValue to the
                // wrapper, which becomes responsible for releasing it, so no DeleteLocalRef is
                // needed here.
                return GetObject<TorsaNexBillingClientFactory>(instanceRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw handle of the Java class reference held by _members. It is not a new reference, so
        /// callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared table routes the base class's JNI work for this instance through
        /// the same class binding as the static members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stops at, both taken from _members so they stay consistent with the
        /// Register name.
        /// </summary>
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

        /// <summary>
        /// Used by the runtime to wrap an existing Java object, for example from GetObject in
        /// Instance. The transfer value tells the base class whether it takes ownership of
        /// javaReference or must make its own reference.
        /// </summary>
        internal TorsaNexBillingClientFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public unsafe bool IsSingletonInitialized
        {
            [Register("isSingletonInitialized", "()Z", "")]
            get
            {
                // The key is the Java method name, a dot, then its descriptor. Here "()Z" means no
                // arguments and a boolean result, so null is passed for the argument pointer.
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isSingletonInitialized.()Z", this, null);
            }
        }

        public unsafe ITorsaNexBillingClient Singleton
        {
            [Register("getSingleton", "()Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
            get
            {
                // Descriptor "()L…/TorsaNexBillingClient;" takes no arguments and returns an
                // object. The local reference it yields is handed to the wrapper below, as in
                // Instance.
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSingleton.()Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, null);
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Turns a managed peer into the raw JNI handle to pass as an argument. Null becomes
        /// IntPtr.Zero, which Java sees as null. Any non-null argument must be a Java.Lang.Object
        /// subclass, including implementations of the provider and logger interfaces, or the cast
        /// throws InvalidCastException before Java is called.
        /// </summary>
        private static IntPtr HandleOf(object peer)
        {
            return peer == null ? IntPtr.Zero : ((Java.Lang.Object)peer).Handle;
        }

        /// <summary>
        /// The shortest Create overload. The longer overloads below add, in order, a token
        /// provider, a logger factory, a debug flag and a config map. Each maps one-to-one onto a
        /// Java create method with the same parameter list.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
        public unsafe ITorsaNexBillingClient Create(Context context, string consoleApplicationId, string deeplinkScheme)
        {
            // Each string becomes a new JNI local reference that must be released. The finally
            // block below deletes both, whether the Java call returns or throws.
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                // Holds one JNI argument per parameter in the descriptor. For
                // "(Context;String;String;)" that is 3 slots, and slot i must carry the i-th
                // descriptor type. A wrong count or order would hand Java values of the wrong
                // type. The stack buffer only has to last for the synchronous call below.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                // InvokeNonvirtual calls the Java create method of this exact class without
                // override dispatch. The string must match the Register attribute's name and
                // descriptor character for character.
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, args);
                // The returned local reference is owned by the wrapper from here on, so the
                // finally block deletes only the references this method created.
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // These deletions are needed because every Create call would otherwise leave two
                // string references in the thread's local reference table until control returns to
                // Java.
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                // context was only used to read its raw handle, so without KeepAlive the GC could
                // collect the managed peer, and with it release the Java reference, while Java is
                // still using that handle during the call.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Same flow as the three-argument Create, with a token provider as the fourth JNI
        /// argument. Its handle is kept alive the same way as context.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
        public unsafe ITorsaNexBillingClient Create(Context context, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                // A null provider is passed to Java as null through HandleOf.
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, args);
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(context);
                GC.KeepAlive(superAppTokenProvider);
            }
        }

        /// <summary>
        /// Adds the logger factory as a fifth argument. The descriptor's fifth type names the Java
        /// logger factory interface, so the object passed must be a peer of a class implementing
        /// it.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
        public unsafe ITorsaNexBillingClient Create(Context context, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, args);
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(context);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
            }
        }

        /// <summary>
        /// Adds a boolean debug flag, which is the trailing "Z" in the descriptor. Being a value
        /// type, it needs no local reference and no KeepAlive.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;Z)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
        public unsafe ITorsaNexBillingClient Create(Context context, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory, bool debugLogs)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                // The bool constructor produces a JNI boolean, matching the Z slot in the
                // descriptor.
                args[5] = new JniArgumentValue(debugLogs);
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;Z)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, args);
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(context);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
            }
        }

        /// <summary>
        /// Adds a string-keyed config map, passed to Java as java.util.Map.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;ZLjava/util/Map;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", "")]
        public unsafe ITorsaNexBillingClient Create(Context context, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory, bool debugLogs, IDictionary<string, Java.Lang.Object> internalConfig)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            // Gets a JNI local reference to a java.util.Map for internalConfig. This is a third
            // reference this method owns, so it joins the two strings in the finally cleanup.
            IntPtr nativeConfig = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(internalConfig);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                args[0] = new JniArgumentValue(HandleOf(context));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                args[5] = new JniArgumentValue(debugLogs);
                args[6] = new JniArgumentValue(nativeConfig);
                JniObjectReference clientRef = _members.InstanceMethods.InvokeNonvirtualObjectMethod("create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;ZLjava/util/Map;)Lru/torsanex/sdk/billingclient/TorsaNexBillingClient;", this, args);
                return GetObject<ITorsaNexBillingClient>(clientRef.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                // Released in the finally block like the string references, so the map reference
                // does not build up across repeated Create calls.
                JNIEnv.DeleteLocalRef(nativeConfig);
                GC.KeepAlive(context);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
                GC.KeepAlive(internalConfig);
            }
        }

        /// <summary>
        /// Init mirrors the Create overloads one for one, but takes an Application instead of a
        /// Context and calls a void Java init method, so nothing is wrapped or returned. The caller
        /// gets no client object back.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void Init(Application application, string consoleApplicationId, string deeplinkScheme)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(application));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                // Descriptor ends in "V" for void, so the void variant of the invoke is used and
                // there is no result reference to manage.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(application);
            }
        }

        /// <summary>
        /// Adds the token provider as the fourth argument, as in the matching Create overload.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;)V", "")]
        public unsafe void Init(Application application, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(HandleOf(application));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(application);
                GC.KeepAlive(superAppTokenProvider);
            }
        }

        /// <summary>
        /// Adds the logger factory as the fifth argument. Its handle comes from HandleOf, so a null
        /// factory reaches Java as null.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;)V", "")]
        public unsafe void Init(Application application, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(application));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(application);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
            }
        }

        /// <summary>
        /// Adds the boolean debug flag as the sixth, "Z", argument. Cleanup covers only the two
        /// string references and the peer objects.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;Z)V", "")]
        public unsafe void Init(Application application, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory, bool debugLogs)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[6];
                args[0] = new JniArgumentValue(HandleOf(application));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                args[5] = new JniArgumentValue(debugLogs);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                GC.KeepAlive(application);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
            }
        }

        /// <summary>
        /// The longest Init. The config map is converted to a local java.util.Map reference and
        /// freed in finally, as in the matching Create overload.
        /// </summary>
        [Register("init", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;ZLjava/util/Map;)V", "")]
        public unsafe void Init(Application application, string consoleApplicationId, string deeplinkScheme, ISuperAppTokenProvider superAppTokenProvider, IExternalPaymentLoggerFactory externalPaymentLoggerFactory, bool debugLogs, IDictionary<string, Java.Lang.Object> internalConfig)
        {
            IntPtr nativeAppId = JNIEnv.NewString(consoleApplicationId);
            IntPtr nativeScheme = JNIEnv.NewString(deeplinkScheme);
            IntPtr nativeConfig = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(internalConfig);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[7];
                args[0] = new JniArgumentValue(HandleOf(application));
                args[1] = new JniArgumentValue(nativeAppId);
                args[2] = new JniArgumentValue(nativeScheme);
                args[3] = new JniArgumentValue(HandleOf(superAppTokenProvider));
                args[4] = new JniArgumentValue(HandleOf(externalPaymentLoggerFactory));
                args[5] = new JniArgumentValue(debugLogs);
                args[6] = new JniArgumentValue(nativeConfig);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("init.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Lru/torsanex/sdk/billingclient/SuperAppTokenProvider;Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory;ZLjava/util/Map;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeAppId);
                JNIEnv.DeleteLocalRef(nativeScheme);
                JNIEnv.DeleteLocalRef(nativeConfig);
                GC.KeepAlive(application);
                GC.KeepAlive(superAppTokenProvider);
                GC.KeepAlive(externalPaymentLoggerFactory);
                GC.KeepAlive(internalConfig);
            }
        }
    }
}
