/*
 * Lets managed code call a Java object that implements the transaction listener, and lets Java
 * call into managed implementations. The constructor checks the handle's type and keeps a global
 * reference to the object's runtime class; each managed method looks up its Java method ID on that
 * class once, caches it in a field and calls it with the argument's handle. The static n_ methods
 * run the other way: Java invokes them through cached delegates, they find the managed listener
 * and argument peers without taking ownership, and call the managed method. Dispose releases the
 * class reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/ITransactionListener", DoNotGenerateAcw=true)]
	internal class ITransactionListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener {
		/// <summary>
		/// The interface's own class, used by Validate as the type every wrapped handle must be an
		/// instance of.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class; it is
		/// zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle, so a handle of the wrong type
		/// throws InvalidCastException naming the actual Java class and the interface, and no
		/// wrapper is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.purchasing.core.ITransactionListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: zeroing the field makes a repeated
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only for the current native call, so
			// it is promoted to a global reference kept in class_ref and the local one is freed at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on first request and reuses it afterwards; the cached
		/// field is written only here.
		/// </summary>
		static Delegate GetOnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_Handler ()
		{
			if (cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ == null)
				cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_);
			return cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_;
		}

		static void n_OnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both references with the Java caller; whichever
			// managed ITransactionListener backs the handle then receives the call.
			global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionComplete (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_;
		public unsafe void OnTransactionComplete (global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0)
		{
			// The method ID is looked up by name and signature on class_ref the first time and
			// kept per instance for later calls.
			if (id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ == IntPtr.Zero)
				id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ = JNIEnv.GetMethodID (class_ref, "onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a null reference instead of reading Handle from
			// null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_, __args);
		}

		static Delegate cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_;
#pragma warning disable 0169
		static Delegate GetOnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_Handler ()
		{
			if (cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ == null)
				cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_);
			return cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_;
		}

		static void n_OnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTransactionError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_;
		public unsafe void OnTransactionError (global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0)
		{
			if (id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ == IntPtr.Zero)
				id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ = JNIEnv.GetMethodID (class_ref, "onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_, __args);
		}

		/// <summary>
		/// Binds this type to the interface's Java class name; java_class_ref and JniPeerMembers
		/// both read from it.
		/// </summary>
		new static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/ITransactionListener", typeof (ITransactionListenerInvoker));
	}
}
