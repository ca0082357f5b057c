/*
 * Wraps a Java object that implements the com/unity3d/ads/purchasing/IPurchasing interface so
 * managed code can call its four void methods through JNI. It also supplies static n_ callbacks
 * that carry calls arriving from Java to a managed IPurchasing. Outgoing calls look up each method
 * ID once, against the instance's own runtime class in class_ref, and then invoke it on Handle.
 * class_ref is a global reference: it is created in the constructor and released in Dispose, so it
 * stays valid across JNI frames in between.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Purchasing {

	/// <java-name>
	/// com/unity3d/ads/purchasing/IPurchasing
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/ads/purchasing/IPurchasing", DoNotGenerateAcw=true)]
	internal class IPurchasingInvoker : global::Java.Lang.Object, IPurchasing {

		/// <summary>
		/// Peer metadata for the interface type itself; java_class_ref comes from here and is used
		/// only to check that an incoming handle implements the interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/purchasing/IPurchasing", typeof (IPurchasingInvoker));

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

		/// <summary>
		/// Holds a global reference to the concrete Java class of this instance, not the interface;
		/// method IDs are resolved against it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IPurchasing GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPurchasing> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.purchasing.IPurchasing"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference must be deleted explicitly; zeroing the field afterwards keeps
			// a second Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPurchasingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onGetProductCatalog;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper delegate on first request and caches it in the static field, so later
		/// requests return the same delegate.
		/// </summary>
		static Delegate GetOnGetProductCatalogHandler ()
		{
			if (cb_onGetProductCatalog == null)
				cb_onGetProductCatalog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGetProductCatalog);
			return cb_onGetProductCatalog;
		}

		static void n_OnGetProductCatalog (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller; the managed
			// peer is only looked up.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetProductCatalog ();
		}
#pragma warning restore 0169

		IntPtr id_onGetProductCatalog;
		public unsafe void OnGetProductCatalog ()
		{
			// On the first call the method ID is found by name and the "()V" signature, then
			// cached; because IDs come from class_ref, the cache is kept per instance.
			if (id_onGetProductCatalog == IntPtr.Zero)
				id_onGetProductCatalog = JNIEnv.GetMethodID (class_ref, "onGetProductCatalog", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onGetProductCatalog);
		}

		static Delegate? cb_onGetPurchasingVersion;
#pragma warning disable 0169
		static Delegate GetOnGetPurchasingVersionHandler ()
		{
			if (cb_onGetPurchasingVersion == null)
				cb_onGetPurchasingVersion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGetPurchasingVersion);
			return cb_onGetPurchasingVersion;
		}

		static void n_OnGetPurchasingVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetPurchasingVersion ();
		}
#pragma warning restore 0169

		IntPtr id_onGetPurchasingVersion;
		public unsafe void OnGetPurchasingVersion ()
		{
			if (id_onGetPurchasingVersion == IntPtr.Zero)
				id_onGetPurchasingVersion = JNIEnv.GetMethodID (class_ref, "onGetPurchasingVersion", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onGetPurchasingVersion);
		}

		static Delegate? cb_onInitializePurchasing;
#pragma warning disable 0169
		static Delegate GetOnInitializePurchasingHandler ()
		{
			if (cb_onInitializePurchasing == null)
				cb_onInitializePurchasing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitializePurchasing);
			return cb_onInitializePurchasing;
		}

		static void n_OnInitializePurchasing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnInitializePurchasing ();
		}
#pragma warning restore 0169

		IntPtr id_onInitializePurchasing;
		public unsafe void OnInitializePurchasing ()
		{
			if (id_onInitializePurchasing == IntPtr.Zero)
				id_onInitializePurchasing = JNIEnv.GetMethodID (class_ref, "onInitializePurchasing", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInitializePurchasing);
		}

		static Delegate? cb_onPurchasingCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPurchasingCommand_Ljava_lang_String_Handler ()
		{
			if (cb_onPurchasingCommand_Ljava_lang_String_ == null)
				cb_onPurchasingCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchasingCommand_Ljava_lang_String_);
			return cb_onPurchasingCommand_Ljava_lang_String_;
		}

		static void n_OnPurchasingCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler and checks nothing, so
			// whatever GetString returns, null included, is passed on.
			__this.OnPurchasingCommand (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onPurchasingCommand_Ljava_lang_String_;
		public unsafe void OnPurchasingCommand (string p0)
		{
			if (id_onPurchasingCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_onPurchasingCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPurchasingCommand", "(Ljava/lang/String;)V");
			// The argument is copied into a new Java string local reference and sent as the single
			// JValue argument. It is deleted after the call so local references do not build up.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onPurchasingCommand_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
