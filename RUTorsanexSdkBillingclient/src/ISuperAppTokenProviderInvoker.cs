using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient']/interface[@name='SuperAppTokenProvider']"
	[global::Android.Runtime.Register ("ru/torsanex/sdk/billingclient/SuperAppTokenProvider", DoNotGenerateAcw=true)]
	internal class ISuperAppTokenProviderInvoker : global::Java.Lang.Object, ISuperAppTokenProvider {
		/// <summary>
		/// The SuperAppTokenProvider interface class: Validate checks handles against it; method
		/// lookups use the instance's own class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/torsanex/sdk/billingclient/SuperAppTokenProvider", typeof (ISuperAppTokenProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped provider, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProvider> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is no SuperAppTokenProvider before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ru.torsanex.sdk.billingclient.SuperAppTokenProvider"));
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

		public ISuperAppTokenProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is kept as a global one for the method lookups of later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_provide;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute of Provide; the delegate is built once.
		/// </summary>
		static Delegate GetProvideHandler ()
		{
			if (cb_provide == null)
				cb_provide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Provide);
			return cb_provide;
		}

		/// <summary>
		/// Entry point when Java calls provide on a managed implementation; a null token goes back
		/// as a zero handle, a token as a new local reference.
		/// </summary>
		static IntPtr n_Provide (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProvider __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ISuperAppTokenProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Provide ());
		}
#pragma warning restore 0169

		IntPtr id_provide;
		public unsafe global::RU.Torsanex.Sdk.Billingclient.Domain.Model.SuperAppToken? Provide ()
		{
			if (id_provide == IntPtr.Zero)
				id_provide = JNIEnv.GetMethodID (class_ref, "provide", "()Lru/torsanex/sdk/billingclient/domain/model/SuperAppToken;");
			// The returned local reference is handed to the peer; a Java null gives null.
			return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Domain.Model.SuperAppToken> (JNIEnv.CallObjectMethod (Handle, id_provide), JniHandleOwnership.TransferLocalRef);
		}

	}

}
