/*
 * Wraps a Java object that implements the Java interface IShowAdListener so that C# code can call
 * it as an IShowAdListener. The constructor checks the handle against the interface class. It then
 * keeps a global reference to the object's own runtime class in class_ref. OnAdStarted and
 * OnAdFinished resolve their method IDs against that class once, convert their arguments to JNI
 * values and call into Java. The static n_ methods go the other way: the Get…Handler methods hand
 * them out as delegates, and they turn raw JNI handles into managed objects before calling the
 * managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {

	/// <java-name>
	/// com/unity3d/services/monetization/placementcontent/ads/IShowAdListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", DoNotGenerateAcw=true)]
	internal class IShowAdListenerInvoker : global::Java.Lang.Object, IShowAdListener {

		/// <summary>
		/// Names the Java interface. java_class_ref resolves to that interface class through this
		/// field, and Validate tests handles against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", typeof (IShowAdListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the other bindings, which return their own Java class, this returns class_ref,
		/// the concrete class of the wrapped object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// zeroed in Dispose. The method IDs below are resolved against it, so it must stay
		/// non-zero while either call can run.
		/// </summary>
		IntPtr class_ref;

		public static IShowAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the peer already registered for the handle, or wraps it in a new one. The !
			// only silences the null warning, so a zero handle still yields null.
			return global::Java.Lang.Object.GetObject<IShowAdListener> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. An object that does not
			// implement the interface throws InvalidCastException naming its actual class, and no
			// peer is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.monetization.placementcontent.ads.IShowAdListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then zeroed, so a second Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShowAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is valid here because the base constructor has already taken the validated
			// handle. The local class reference is promoted to a global one, which outlives this
			// call, and the local reference is dropped at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so every request for the handler returns the same delegate, and the field keeps
		/// that delegate reachable while native code may call it.
		/// </summary>
		static Delegate? cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
#pragma warning disable 0169
		static Delegate GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler ()
		{
			if (cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == null)
				cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_);
			return cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		}

		/// <summary>
		/// The Java caller owns all three handles, hence DoNotTransfer. A null string or null
		/// FinishState from Java reaches the listener as null despite the ! markers.
		/// </summary>
		static void n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.FinishState? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAdFinished (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, because it is resolved against this instance's class_ref.
		/// Zero means not yet looked up, and OnAdStarted follows the same scheme.
		/// </summary>
		IntPtr id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		public unsafe void OnAdFinished (string p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1)
		{
			if (id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == IntPtr.Zero)
				id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNIEnv.GetMethodID (class_ref, "onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V");
			// Creates a local Java string, which is deleted after the call. A null p0 is sent to
			// Java as a null reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null FinishState is sent as a null reference. Otherwise its existing handle is
			// passed as is, with no new reference taken.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onAdStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onAdStarted_Ljava_lang_String_ == null)
				cb_onAdStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdStarted_Ljava_lang_String_);
			return cb_onAdStarted_Ljava_lang_String_;
		}

		static void n_OnAdStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdStarted (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onAdStarted_Ljava_lang_String_;
		public unsafe void OnAdStarted (string p0)
		{
			if (id_onAdStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdStarted", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onAdStarted_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
