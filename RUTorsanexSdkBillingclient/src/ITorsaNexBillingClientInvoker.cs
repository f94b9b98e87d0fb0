using Android.Runtime;
using System;
using Java.Lang;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.torsanex.sdk.billingclient']/interface[@name='TorsaNexBillingClient']"
	[global::Android.Runtime.Register ("ru/torsanex/sdk/billingclient/TorsaNexBillingClient", DoNotGenerateAcw=true)]
	internal class ITorsaNexBillingClientInvoker : global::Java.Lang.Object, ITorsaNexBillingClient {
		/// <summary>
		/// The TorsaNexBillingClient interface class: Validate checks handles against it; method
		/// lookups use the instance's own class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/torsanex/sdk/billingclient/TorsaNexBillingClient", typeof (ITorsaNexBillingClientInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped client, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle that is no TorsaNexBillingClient before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ru.torsanex.sdk.billingclient.TorsaNexBillingClient"));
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

		public ITorsaNexBillingClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is kept as a global one for the method lookups of later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getProducts;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute of Products' getter; the delegate is built once.
		/// </summary>
		static Delegate GetGetProductsHandler ()
		{
			if (cb_getProducts == null)
				cb_getProducts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProducts);
			return cb_getProducts;
		}

		/// <summary>
		/// Entry point when Java calls getProducts on a managed implementation; the result goes back
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetProducts (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Products);
		}
#pragma warning restore 0169

		IntPtr id_getProducts;
		public unsafe global::RU.Torsanex.Sdk.Billingclient.Usecase.ProductsUseCase Products {
			get {
				if (id_getProducts == IntPtr.Zero)
					id_getProducts = JNIEnv.GetMethodID (class_ref, "getProducts", "()Lru/torsanex/sdk/billingclient/usecase/ProductsUseCase;");
				// The returned local reference is handed to the peer.
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Usecase.ProductsUseCase> (JNIEnv.CallObjectMethod (Handle, id_getProducts), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPurchases;
#pragma warning disable 0169
		/// <summary>
		/// Same lazily built, statically held callback delegate as for getProducts.
		/// </summary>
		static Delegate GetGetPurchasesHandler ()
		{
			if (cb_getPurchases == null)
				cb_getPurchases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPurchases);
			return cb_getPurchases;
		}

		static IntPtr n_GetPurchases (IntPtr jnienv, IntPtr native__this)
		{
			global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Purchases);
		}
#pragma warning restore 0169

		IntPtr id_getPurchases;
		public unsafe global::RU.Torsanex.Sdk.Billingclient.Usecase.PurchasesUseCase Purchases {
			get {
				if (id_getPurchases == IntPtr.Zero)
					id_getPurchases = JNIEnv.GetMethodID (class_ref, "getPurchases", "()Lru/torsanex/sdk/billingclient/usecase/PurchasesUseCase;");
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.Usecase.PurchasesUseCase> (JNIEnv.CallObjectMethod (Handle, id_getPurchases), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazily built, statically held callback delegate as for getProducts.
		/// </summary>
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// The intent is a local reference of the calling JNI frame, hence DoNotTransfer.
		/// </summary>
		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient __this = global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Billingclient.ITorsaNexBillingClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewIntent (intent);
		}
#pragma warning restore 0169

		IntPtr id_onNewIntent_Landroid_content_Intent_;
		public unsafe void OnNewIntent (global::Android.Content.Intent intent)
		{
			if (id_onNewIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onNewIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onNewIntent", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (intent);
			// Dispatches virtually on the wrapped client, so its own onNewIntent runs.
			JNIEnv.CallVoidMethod (Handle, id_onNewIntent_Landroid_content_Intent_, __args);
		}

	}

}
