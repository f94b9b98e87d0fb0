using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Provider.Logger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.provider.logger']/interface[@name='ExternalPaymentLoggerFactory']"
	[global::Android.Runtime.Register ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory", DoNotGenerateAcw=true)]
	internal class IExternalPaymentLoggerFactoryInvoker : global::Java.Lang.Object, IExternalPaymentLoggerFactory {
		/// <summary>
		/// The ExternalPaymentLoggerFactory interface class: Validate checks handles against it; method
		/// lookups use the instance's own class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLoggerFactory", typeof (IExternalPaymentLoggerFactoryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped factory, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is no ExternalPaymentLoggerFactory before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ru.torsanex.sdk.billingclient.provider.logger.ExternalPaymentLoggerFactory"));
			return handle;
		}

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IExternalPaymentLoggerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is kept as a global one for the method lookups of later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute of Create; the delegate is built once.
		/// </summary>
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls create on a managed implementation. The tag is a local
		/// reference of the calling JNI frame, hence DoNotTransfer; the logger goes back as a new
		/// local reference.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactory __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLoggerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Create (tag));
		}
#pragma warning restore 0169

		IntPtr id_create_Ljava_lang_String_;
		public unsafe global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger Create (string tag)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;)Lru/torsanex/sdk/billingclient/provider/logger/ExternalPaymentLogger;");
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_tag);
				// The logger's local reference is handed to its peer (the logger's invoker, or the
				// managed logger itself).
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Provider.Logger.IExternalPaymentLogger> (JNIEnv.CallObjectMethod (Handle, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}

}
