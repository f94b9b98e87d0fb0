/*
 * Exposes a Java purchases object to managed code. Each member calls the Java method of the same
 * name through a name-plus-descriptor key and returns the result wrapped as a Task from the core
 * tasks namespace. The steps are the same in every method: turn string arguments into Java local
 * references, fill a stack array in descriptor order, invoke nonvirtually, wrap the returned
 * reference, then free the local references in finally. Overloads of confirmPurchase and
 * purchaseProduct differ only in how many trailing arguments they pass, and each one maps to its
 * own Java signature.
 */
using Android.Runtime;
using System;
using Java.Lang;
using RU.Torsanex.Sdk.Core.Tasks;
using Java.Interop;

namespace RU.Torsanex.Sdk.Billingclient.Usecase {
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']"
	[global::Android.Runtime.Register ("ru/torsanex/sdk/billingclient/usecase/PurchasesUseCase", DoNotGenerateAcw=true)]
	public sealed class PurchasesUseCase : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class name to this type. Its InstanceMethods resolves each Java method
		/// from the key strings below, so every key must match a real Java name and descriptor
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/torsanex/sdk/billingclient/usecase/PurchasesUseCase", typeof (PurchasesUseCase));

		/// <summary>
		/// Handle of the Java class, read from the peer members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class itself serves as the threshold class, because this type is sealed and
			// is never subclassed from the managed side.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; because it is internal, code outside this
		/// assembly cannot create instances directly.
		/// </summary>
		internal PurchasesUseCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='getPurchases' and count(parameter)=0]"
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task Purchases {
			// Registered under getPurchases, so the property getter maps to that Java method.
			[global::Android.Runtime.Register ("getPurchases", "()Lru/torsanex/sdk/core/tasks/Task;", "")]
			get {
				// The key is the Java method name, a dot, then the JNI descriptor; a mismatch
				// makes the method lookup fail.
				const string __id = "getPurchases.()Lru/torsanex/sdk/core/tasks/Task;";
				try {
					// A nonvirtual call runs this class's own getPurchases, and null means no
					// arguments.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the Task wrapper,
					// which then owns it; it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='checkPurchasesAvailability' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkPurchasesAvailability", "()Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task CheckPurchasesAvailability ()
		{
			// Takes no arguments, so the call passes null as the argument pointer, just like the
			// Purchases getter.
			const string __id = "checkPurchasesAvailability.()Lru/torsanex/sdk/core/tasks/Task;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='confirmPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("confirmPurchase", "(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task ConfirmPurchase (string purchaseId)
		{
			// NewString creates a Java string local reference owned by this method, and the
			// finally block deletes it whether the call returns or throws.
			var native_purchaseId = JNIEnv.NewString (purchaseId);
			const string __id = "confirmPurchase.(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				// One slot, matching the single String in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purchaseId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Ownership of the returned reference passes to the Task wrapper, as in the other
				// members.
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_purchaseId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='confirmPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("confirmPurchase", "(Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task ConfirmPurchase (string purchaseId, string? developerPayload)
		{
			// Both strings become local references before the try, and each is deleted in finally.
			// The two-argument descriptor selects the Java overload that also takes
			// developerPayload.
			var native_purchaseId = JNIEnv.NewString (purchaseId);
			var native_developerPayload = JNIEnv.NewString (developerPayload);
			const string __id = "confirmPurchase.(Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				// Slot order must follow the descriptor: purchaseId first, then developerPayload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_purchaseId);
				__args [1] = new JniArgumentValue (native_developerPayload);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both deletions run even if the Java call throws, so no local reference outlives
				// this frame.
				JNIEnv.DeleteLocalRef (native_purchaseId);
				JNIEnv.DeleteLocalRef (native_developerPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='deletePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deletePurchase", "(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task DeletePurchase (string purchaseId)
		{
			// Same steps as the single-argument ConfirmPurchase, but the key targets
			// deletePurchase.
			var native_purchaseId = JNIEnv.NewString (purchaseId);
			const string __id = "deletePurchase.(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purchaseId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the purchaseId string reference once the call is done.
				JNIEnv.DeleteLocalRef (native_purchaseId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='getPurchaseInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPurchaseInfo", "(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task GetPurchaseInfo (string purchaseId)
		{
			// Converts purchaseId and calls getPurchaseInfo, then wraps the returned Task the same
			// way.
			var native_purchaseId = JNIEnv.NewString (purchaseId);
			const string __id = "getPurchaseInfo.(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purchaseId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is freed here, while the returned Task reference has
				// already passed to its wrapper.
				JNIEnv.DeleteLocalRef (native_purchaseId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='purchaseProduct' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task PurchaseProduct (string productId)
		{
			// The shortest purchaseProduct overload, which passes only the product id.
			var native_productId = JNIEnv.NewString (productId);
			const string __id = "purchaseProduct.(Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_productId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='purchaseProduct' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task PurchaseProduct (string productId, string? orderId)
		{
			// Adds orderId. The descriptor with two Strings picks the matching Java overload, so
			// adding a parameter means changing both the key and the slot count.
			var native_productId = JNIEnv.NewString (productId);
			var native_orderId = JNIEnv.NewString (orderId);
			const string __id = "purchaseProduct.(Ljava/lang/String;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_orderId);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_orderId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='purchaseProduct' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task PurchaseProduct (string productId, string? orderId, global::Java.Lang.Integer? quantity)
		{
			// Example: PurchaseProduct("sku", null, qty) creates two string local references, puts
			// qty's existing handle in slot 2, and uses the three-parameter descriptor ending in
			// Integer.
			var native_productId = JNIEnv.NewString (productId);
			var native_orderId = JNIEnv.NewString (orderId);
			const string __id = "purchaseProduct.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_orderId);
				// quantity is already a Java object. A null becomes a zero handle, which Java
				// receives as null; otherwise its existing handle is passed without creating a new
				// reference, which is why finally deletes nothing for it.
				__args [2] = new JniArgumentValue ((quantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quantity).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_orderId);
				// Keeps the quantity wrapper reachable until the Java call has returned, so
				// collection cannot release its handle while Java is still using it.
				global::System.GC.KeepAlive (quantity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.torsanex.sdk.billingclient.usecase']/class[@name='PurchasesUseCase']/method[@name='purchaseProduct' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("purchaseProduct", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;", "")]
		public unsafe global::RU.Torsanex.Sdk.Core.Tasks.Task PurchaseProduct (string productId, string? orderId, global::Java.Lang.Integer? quantity, string? developerPayload)
		{
			// The longest overload: three strings become local references, and quantity is passed
			// by its existing handle.
			var native_productId = JNIEnv.NewString (productId);
			var native_orderId = JNIEnv.NewString (orderId);
			var native_developerPayload = JNIEnv.NewString (developerPayload);
			const string __id = "purchaseProduct.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;)Lru/torsanex/sdk/core/tasks/Task;";
			try {
				// Four slots in descriptor order: productId, orderId, quantity, then
				// developerPayload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_productId);
				__args [1] = new JniArgumentValue (native_orderId);
				// Same null handling for quantity as in the three-argument overload.
				__args [2] = new JniArgumentValue ((quantity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quantity).Handle);
				__args [3] = new JniArgumentValue (native_developerPayload);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::RU.Torsanex.Sdk.Core.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the three string references created above; quantity is not deleted
				// because this method never created a reference for it.
				JNIEnv.DeleteLocalRef (native_productId);
				JNIEnv.DeleteLocalRef (native_orderId);
				JNIEnv.DeleteLocalRef (native_developerPayload);
				// Holds quantity alive until after the call, for the same reason as in the
				// three-argument overload.
				global::System.GC.KeepAlive (quantity);
			}
		}

	}
}
