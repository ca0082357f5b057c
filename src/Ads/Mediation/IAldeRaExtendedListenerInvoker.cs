/*
 * Wraps a Java object that implements the mediation extended-listener interface so .NET code can
 * call its six event methods, and supplies the static handlers Java uses to reach .NET
 * implementations of the same interface. Each event has three parts: a lazily built static
 * delegate, an n_ method, and an instance method. The n_ method turns JNI handles into a managed
 * receiver, strings and state objects, then calls the managed method. The instance method does the
 * reverse by caching a method ID and calling into Java. The class reference taken in the
 * constructor backs every method ID lookup and is released in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Mediation {

	/// <summary>
	/// The class also implements IAldeRaListener, so an instance can go to code expecting either
	/// listener type; Register ties it to the Java interface name without producing a Java wrapper
	/// of its own.
	/// </summary>
	[Register ("com/unity3d/ads/mediation/IAldeRaExtendedListener", DoNotGenerateAcw=true)]
	internal class IAldeRaExtendedListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener, global::Com.Unity3d.Ads.IAldeRaListener {

		/// <summary>
		/// Peer member table keyed by the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/mediation/IAldeRaExtendedListener", typeof (IAldeRaExtendedListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface, so
		/// method IDs are resolved against the implementation Java actually holds.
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

		/// <summary>
		/// Resolves a handle to an IAldeRaExtendedListener through the shared object lookup;
		/// transfer decides whether the caller's JNI reference is taken over or left with the
		/// caller.
		/// </summary>
		public static global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface class, so any Java class implementing the
			// interface passes; on a mismatch the message carries the real Java class name to show
			// what was passed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.mediation.IAldeRaExtendedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and the field zeroed, so repeated Dispose
			// calls do not release it twice, before the base class releases the object handle
			// itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so an invalid handle throws before any
		/// wrapper state exists.
		/// </summary>
		public IAldeRaExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global because local references end with the current
			// native frame, while method ID lookups happen on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is built on first request.
		/// </summary>
		static Delegate cb_onAldeRaClick_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaClick_Ljava_lang_String_Handler ()
		{
			// The delegate type lists the JNIEnv pointer, the receiver and one string handle,
			// matching a Java method that takes a single String; it is wrapped for use as the
			// native body of onAldeRaClick.
			if (cb_onAldeRaClick_Ljava_lang_String_ == null)
				cb_onAldeRaClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaClick_Ljava_lang_String_);
			return cb_onAldeRaClick_Ljava_lang_String_;
		}

		static void n_OnAldeRaClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Incoming references belong to the Java caller, so DoNotTransfer is used for both the
			// receiver and the string; GetString yields a .NET string before dispatch.
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaClick_Ljava_lang_String_;
		public unsafe void OnAldeRaClick (string p0)
		{
			// The method ID is cached per instance on first use; a zero field means it has not
			// been resolved yet.
			if (id_onAldeRaClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaClick", "(Ljava/lang/String;)V");
			// The local string reference is created before the argument buffer and deleted after
			// the call, so each call uses one local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_Handler ()
		{
			if (cb_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_ == null)
				cb_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_);
			return cb_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_;
		}

		/// <summary>
		/// A placement name and two PlacementState objects arrive as three handles; each state is
		/// looked up as a managed peer without taking ownership, then all three reach the managed
		/// handler in the same order.
		/// </summary>
		static void n_OnAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.PlacementState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.PlacementState p2 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaPlacementStateChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_;
		public unsafe void OnAldeRaPlacementStateChanged (string p0, global::Com.Unity3d.Ads.AldeRa.PlacementState p1, global::Com.Unity3d.Ads.AldeRa.PlacementState p2)
		{
			if (id_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_ == IntPtr.Zero)
				id_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_ = JNIEnv.GetMethodID (class_ref, "onAldeRaPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$PlacementState;Lcom/unity3d/ads/AldeRa$PlacementState;)V");
			// Only the string needs a new local reference; the two state arguments reuse the
			// handles of their existing peers, and a null state becomes a zero handle, which Java
			// sees as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ == null)
				cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_);
			return cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
		}

		/// <summary>
		/// The error object comes first and the message second, matching the Java signature order,
		/// unlike the click and state events, where the name string comes first.
		/// </summary>
		static void n_OnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.AldeRaError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
		public unsafe void OnAldeRaError (global::Com.Unity3d.Ads.AldeRa.AldeRaError p0, string p1)
		{
			if (id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaError", "(Lcom/unity3d/ads/AldeRa$AldeRaError;Ljava/lang/String;)V");
			// A null error is passed as a zero handle; the message's local reference is freed
			// after the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler ()
		{
			if (cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == null)
				cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_);
			return cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		}

		static void n_OnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FinishState is resolved from its handle like the placement states, so the managed
			// handler receives a peer object rather than a raw handle.
			global::Com.Unity3d.Ads.AldeRa.FinishState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaFinish (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		public unsafe void OnAldeRaFinish (string p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1)
		{
			if (id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == IntPtr.Zero)
				id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNIEnv.GetMethodID (class_ref, "onAldeRaFinish", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V");
			// Same pattern as the other outgoing calls: the string becomes a local reference, the
			// state object goes as its existing handle or zero for null, the call is made, and the
			// string reference is released.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAldeRaReady_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// onAldeRaReady and onAldeRaStart carry only a placement string, so their handlers take
		/// three pointers and need no object lookup beyond the receiver.
		/// </summary>
		static Delegate GetOnAldeRaReady_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaReady_Ljava_lang_String_ == null)
				cb_onAldeRaReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaReady_Ljava_lang_String_);
			return cb_onAldeRaReady_Ljava_lang_String_;
		}

		static void n_OnAldeRaReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaReady_Ljava_lang_String_;
		public unsafe void OnAldeRaReady (string p0)
		{
			if (id_onAldeRaReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onAldeRaStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaStart_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaStart_Ljava_lang_String_ == null)
				cb_onAldeRaStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaStart_Ljava_lang_String_);
			return cb_onAldeRaStart_Ljava_lang_String_;
		}

		static void n_OnAldeRaStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IAldeRaExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaStart_Ljava_lang_String_;
		/// <summary>
		/// Mirrors OnAldeRaReady apart from the Java method name resolved on first call.
		/// </summary>
		public unsafe void OnAldeRaStart (string p0)
		{
			if (id_onAldeRaStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaStart_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
