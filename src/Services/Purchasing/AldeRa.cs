/*
 * Binds C# to a set of Java purchasing classes and interfaces through JNI, so managed code can
 * call into them and Java can call back into managed code. UnityPurchasing wraps a Java class
 * whose static adapter slot is read and written through the Adapter property. The two invoker
 * classes wrap Java objects that implement IPurchasingAdapter or IRetrieveProductsListener:
 * managed calls look up the Java method once, convert the arguments to JNI handles, call, and free
 * the handles they created. The static n_ methods run the other way, turning incoming handles into
 * managed objects before calling the managed interface. IRetrieveProductsListenerImplementor turns
 * a product-list callback into a .NET event carrying RetrieveProductsEventArgs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.purchasing']/class[@name='UnityPurchasing']"
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/UnityPurchasing", DoNotGenerateAcw=true)]
	public class UnityPurchasing : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class reference held by _members, taken from the peer type rather
		/// than from any instance.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle and managed type reported here tell the Java.Lang.Object base which
		/// Java class and which managed type this peer is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// the incoming reference or only borrows it.
		/// </summary>
		protected UnityPurchasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every member of this class to resolve the Java class, its constructor and its
		/// static methods by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/UnityPurchasing", typeof (UnityPurchasing));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.purchasing']/class[@name='UnityPurchasing']/constructor[@name='UnityPurchasing' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnityPurchasing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so creating a
			// second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java object is allocated first and its handle stored before FinishCreateInstance
			// runs the no-argument constructor, because that step needs the handle already set on
			// this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.purchasing']/class[@name='UnityPurchasing']/method[@name='getAdapter' and count(parameter)=0]"
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter Adapter {
			// The getter receives a local reference, and TransferLocalRef hands it to GetObject,
			// which wraps it as an IPurchasingAdapter or returns null for a null result.
			[global::Android.Runtime.Register ("getAdapter", "()Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter>(_members.StaticMethods.InvokeObjectMethod ("getAdapter.()Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdapter", "(Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;)V", "")]
			set {
				// A managed null becomes IntPtr.Zero, so setAdapter receives a Java null and the
				// slot is cleared instead of an exception being thrown.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAdapter.(Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;)V", __args);
			}
		}
	}
}

namespace Com.Unity3d.Services.Purchasing.Core {

	/// <summary>
	/// Wraps a Java object that implements IPurchasingAdapter so managed code can call its methods
	/// through the interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/IPurchasingAdapter", DoNotGenerateAcw=true)]
	internal class IPurchasingAdapterInvoker : global::Java.Lang.Object, global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object; this instance owns it until
		/// Dispose and uses it for method lookups.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle to the wrong Java type throws
		/// InvalidCastException before any peer state is set; the message names the actual Java
		/// class of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.purchasing.core.IPurchasingAdapter"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed first and then zeroed, so a second Dispose finds
		/// zero and does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference; it is promoted to a global one so it stays
		/// valid after this call, and the local reference is freed at once.
		/// </summary>
		public IPurchasingAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onPurchase callback, built on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this document calls this handler or the n_ method below, so the 0169
		/// unused-member warning is turned off around them.
		/// </summary>
		static Delegate GetOnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_Handler ()
		{
			if (cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ == null)
				cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_);
			return cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calling onPurchase: each handle is wrapped with DoNotTransfer
		/// because the caller still owns the references, and the converted string, listener and map
		/// go to the managed OnPurchase.
		/// </summary>
		static void n_OnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchase (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not been looked up yet, and it is
		/// resolved against class_ref on the first call.
		/// </summary>
		IntPtr id_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_;
		public unsafe void OnPurchase (string p0, global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2)
		{
			if (id_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ == IntPtr.Zero)
				id_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onPurchase", "(Ljava/lang/String;Lcom/unity3d/services/purchasing/core/ITransactionListener;Ljava/util/Map;)V");
			// The string and map each get a new local reference that must be released after the
			// call; the listener's existing handle is passed as it is, so it is not deleted here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null listener is passed to Java as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_, __args);
			// Both local references are freed after CallVoidMethod returns; if the call throws
			// first, these deletions are skipped.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Same lazy, cached callback pattern as onPurchase, for retrieveProducts taking a single
		/// listener.
		/// </summary>
		static Delegate cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_;
#pragma warning disable 0169
		static Delegate GetRetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_Handler ()
		{
			if (cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ == null)
				cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_);
			return cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle without taking ownership and forwards it to the
		/// managed RetrieveProducts.
		/// </summary>
		static void n_RetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveProducts (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call against this object's runtime class and reused on later
		/// calls.
		/// </summary>
		IntPtr id_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_;
		public unsafe void RetrieveProducts (global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener p0)
		{
			if (id_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ == IntPtr.Zero)
				id_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ = JNIEnv.GetMethodID (class_ref, "retrieveProducts", "(Lcom/unity3d/services/purchasing/core/IRetrieveProductsListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the listener's existing handle is passed, so unlike OnPurchase no local
			// reference is created and none needs freeing.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_, __args);
		}

		/// <summary>
		/// Describes the Java interface type used by Validate and by the ThresholdType property.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/IPurchasingAdapter", typeof (IPurchasingAdapterInvoker));
	}

	/// <summary>
	/// Wraps a Java object that implements IRetrieveProductsListener; it has the same
	/// class-reference ownership, validation and dispose rules as IPurchasingAdapterInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/IRetrieveProductsListener", DoNotGenerateAcw=true)]
	internal class IRetrieveProductsListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener {
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.purchasing.core.IRetrieveProductsListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class reference is taken from the validated handle, so method IDs come from the
		/// object's concrete Java class.
		/// </summary>
		public IRetrieveProductsListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onProductsRetrieved_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnProductsRetrieved_Ljava_util_List_Handler ()
		{
			if (cb_onProductsRetrieved_Ljava_util_List_ == null)
				cb_onProductsRetrieved_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProductsRetrieved_Ljava_util_List_);
			return cb_onProductsRetrieved_Ljava_util_List_;
		}

		/// <summary>
		/// Java hands in a java.util.List handle, which is wrapped as a managed IList of Product
		/// without taking ownership before the managed OnProductsRetrieved runs.
		/// </summary>
		static void n_OnProductsRetrieved_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0 = global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Purchasing.Core.Product>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProductsRetrieved (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the onProductsRetrieved method ID; zero triggers a lookup through
		/// class_ref.
		/// </summary>
		IntPtr id_onProductsRetrieved_Ljava_util_List_;
		public unsafe void OnProductsRetrieved (global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0)
		{
			if (id_onProductsRetrieved_Ljava_util_List_ == IntPtr.Zero)
				id_onProductsRetrieved_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onProductsRetrieved", "(Ljava/util/List;)V");
			// The managed list is turned into a new local Java list reference, which is deleted
			// once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Unity3d.Services.Purchasing.Core.Product>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onProductsRetrieved_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/IRetrieveProductsListener", typeof (IRetrieveProductsListenerInvoker));
	}

	/// <summary>
	/// Carries the product list from one onProductsRetrieved callback to event subscribers; the
	/// list is stored as given, without copying.
	/// </summary>
	public class RetrieveProductsEventArgs : global::System.EventArgs {
		public RetrieveProductsEventArgs (global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0)
		{
			this.p0 = p0;
		}

		global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0;
		public global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-side class name under which this managed listener is created, so Java code can call it
	/// as an IRetrieveProductsListener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/unity3d/services/purchasing/core/IRetrieveProductsListenerImplementor")]
	internal sealed class IRetrieveProductsListenerImplementor : global::Java.Lang.Object, IRetrieveProductsListener {
		object sender;

		/// <summary>
		/// Creates the Java instance before the constructor body, then runs its no-argument
		/// constructor on the stored handle and records the sender to pass with each event.
		/// </summary>
		public IRetrieveProductsListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/services/purchasing/core/IRetrieveProductsListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public delegate field that receives each product-list callback; when it is null,
		/// callbacks are dropped.
		/// </summary>
		public EventHandler<RetrieveProductsEventArgs> Handler;
#pragma warning restore 0649

		public void OnProductsRetrieved (global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0)
		{
			// Handler is copied into a local first, so a subscriber removed between the null check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RetrieveProductsEventArgs (p0));
		}

		/// <summary>
		/// Reports true when no handler is attached; value must not be null, since the field is
		/// read without a check.
		/// </summary>
		internal static bool __IsEmpty (IRetrieveProductsListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
