/*
 * Wraps a Java object that implements the Java ExternalPaymentLogger interface, so managed code
 * can call its d, e, i, v and w methods, and gives Java a way to call managed implementations of
 * the same methods. Each method has two paths. On the managed-to-Java path, a public method looks
 * up and caches a JNI method ID on class_ref, then calls the Java method with a Throwable and a
 * Kotlin Function0. On the Java-to-managed path, a handler delegate is created lazily and wraps an
 * n_ callback, which turns the raw references into wrappers and forwards them to the managed
 * logger. The constructor must set class_ref before any method ID can be resolved, and Dispose
 * releases it.
 */
using Android.Runtime;
using System;
using Kotlin.Jvm.Functions;
using Java.Lang;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Provider.Logger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.provider.logger']/interface[@name='ExternalPaymentLogger']"
	[global::Android.Runtime.Register ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger", DoNotGenerateAcw=true)]
	internal class IExternalPaymentLoggerInvoker : global::Java.Lang.Object, IExternalPaymentLogger {
		/// <summary>
		/// Binds the Java interface name to this managed type; its JniPeerType supplies the
		/// interface class used by Validate, and its ManagedPeerType supplies ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger", typeof (IExternalPaymentLoggerInvoker));

		/// <summary>
		/// Reference to the interface class itself, unlike class_ref, which is the concrete class
		/// of the wrapped object; only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; every method ID below is resolved against it, so it must be
		/// non-zero whenever D, E, I, V or W runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw handle through the runtime's peer lookup instead of building an invoker
		/// directly; transfer tells the lookup whether it takes over the caller's reference.
		/// </summary>
		public static global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle whose object does not
		/// implement the Java interface is rejected with an InvalidCastException that names both
		/// the actual class and the interface, and no wrapper is built around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ru.torsanex.sdk.billingclient.provider.logger.ExternalPaymentLogger"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference before the base class releases the object handle.
		/// Zeroing the field afterwards makes a second Dispose skip DeleteGlobalRef, so the same
		/// reference is not deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's concrete class, not the interface class, as the class to
			// dispatch against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The handle passes through Validate first. GetObjectClass then returns a local reference,
		/// which is promoted to a global one before the local one is freed: a local reference stops
		/// being valid when the current native frame returns, but class_ref must last as long as
		/// this instance.
		/// </summary>
		public IExternalPaymentLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of d; null until the first request, then
		/// reused.
		/// </summary>
		static Delegate? cb_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps the d callback in a native-callable delegate through JNINativeWrapper. The cast
		/// selects a marshal delegate whose shape (env, receiver, two object references, no return)
		/// matches the Java descriptor of d.
		/// </summary>
		static Delegate GetD_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == null)
				cb_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_D_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_);
			return cb_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Called when Java invokes d on an object with a managed implementation. Each raw
		/// reference becomes its managed wrapper with DoNotTransfer, because the references belong
		/// to the calling JNI frame and must not be freed here. The call then goes to that
		/// implementation's D, and the ! assumes the receiver resolves to a logger.
		/// </summary>
		static void n_D_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_message)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? message = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.D (e, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for d, zero until the first call to D looks it up. It is kept per instance
		/// because class_ref can differ from one concrete class to another.
		/// </summary>
		IntPtr id_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Puts the arguments into a two-slot stack array in descriptor order, Throwable first and
		/// then Function0, and CallVoidMethod runs d on the wrapped object. message is a Kotlin
		/// zero-argument function rather than text; it is only forwarded as a reference and is
		/// never invoked here.
		/// </summary>
		public unsafe void D (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0? message)
		{
			if (id_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "d", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_d_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of e; same lazy creation as for d.
		/// </summary>
		static Delegate? cb_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the e callback delegate with the same marshal shape as for d.
		/// </summary>
		static Delegate GetE_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == null)
				cb_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_E_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_);
			return cb_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Called when Java invokes e; references are wrapped with DoNotTransfer and forwarded to
		/// the managed E, as in the d callback.
		/// </summary>
		static void n_E_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_message)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? message = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.E (e, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for e; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Uses the same descriptor as d, and only the name string "e" differs. A wrong name here
		/// would send the call to another Java method without any error.
		/// </summary>
		public unsafe void E (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0? message)
		{
			if (id_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "e", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_e_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of i.
		/// </summary>
		static Delegate? cb_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the i callback delegate, with the same marshal shape as the others.
		/// </summary>
		static Delegate GetI_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == null)
				cb_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_I_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_);
			return cb_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Called when Java invokes i; the borrowed references are wrapped without taking ownership
		/// and passed to the managed I.
		/// </summary>
		static void n_I_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_message)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? message = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.I (e, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for i, resolved on first use against class_ref.
		/// </summary>
		IntPtr id_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Calls i on the wrapped object, with the Throwable and then the Function0 in descriptor
		/// order.
		/// </summary>
		public unsafe void I (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0? message)
		{
			if (id_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "i", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_i_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of v.
		/// </summary>
		static Delegate? cb_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the v callback delegate.
		/// </summary>
		static Delegate GetV_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == null)
				cb_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_V_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_);
			return cb_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Called when Java invokes v; the borrowed references are wrapped with DoNotTransfer and
		/// forwarded to the managed V.
		/// </summary>
		static void n_V_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_message)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? message = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.V (e, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for v, zero until the first call.
		/// </summary>
		IntPtr id_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Calls v with the same argument layout as d, e and i.
		/// </summary>
		public unsafe void V (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0? message)
		{
			if (id_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "v", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_v_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_, __args);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of w.
		/// </summary>
		static Delegate? cb_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the w callback delegate, with the same marshal shape as the other four.
		/// </summary>
		static Delegate GetW_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_Handler ()
		{
			if (cb_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == null)
				cb_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_W_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_);
			return cb_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		}

		/// <summary>
		/// Called when Java invokes w; the arguments are wrapped without taking ownership and
		/// passed to the managed W.
		/// </summary>
		static void n_W_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_message)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Throwable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction0? message = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction0> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.W (e, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for w, resolved on first use.
		/// </summary>
		IntPtr id_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_;
		/// <summary>
		/// Calls w on the wrapped object, with the Throwable in slot 0 and the Function0 in slot 1.
		/// </summary>
		public unsafe void W (global::Java.Lang.Throwable? e, global::Kotlin.Jvm.Functions.IFunction0? message)
		{
			if (id_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
				id_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "w", "(Ljava/lang/Throwable;Lkotlin/jvm/functions/Function0;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (message);
			JNIEnv.CallVoidMethod (Handle, id_w_Ljava_lang_Throwable_Lkotlin_jvm_functions_Function0_, __args);
		}

	}

}
