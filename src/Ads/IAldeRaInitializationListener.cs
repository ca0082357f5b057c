/*
 * Connects a Java initialization-listener interface to .NET in both directions through JNI. The
 * interface's Register attributes tie each method to its Java name, its JNI signature and a
 * handler getter on the invoker class. Java calls on a .NET implementation therefore arrive
 * through the static n_ methods and are forwarded to the managed object. The invoker works the
 * other way: it wraps a Java object that implements the interface, keeps a global reference to
 * that object's class, and resolves and caches method IDs on first call. Each invoker validates
 * its handle at construction and releases its class reference on Dispose.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads {
	/// <summary>
	/// <para>Callback for SDK initialization.</para>
	/// </summary>
	/// <remarks>
	///   <para>Callback for SDK initialization.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/unity3d/ads/IAldeRaInitializationListener", "", "Com.Unity3d.Ads.IAldeRaInitializationListenerInvoker")]
	public interface IAldeRaInitializationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature ()V means no arguments and a void return; the third string names the
		/// static getter, type and assembly whose delegate becomes the native body when Java calls
		/// this method on a .NET object.
		/// </summary>
		[global::Android.Runtime.Register ("onInitializationComplete", "()V", "GetOnInitializationCompleteHandler:Com.Unity3d.Ads.IAldeRaInitializationListenerInvoker, AldeRa")]
		void OnInitializationComplete ();

		/// <summary>
		/// Each L...; in the signature is an object argument, with $ marking the error class nested
		/// in AldeRa, so Java passes an error object and a string and expects void.
		/// </summary>
		[global::Android.Runtime.Register ("onInitializationFailed", "(Lcom/unity3d/ads/AldeRa$AldeRaInitializationError;Ljava/lang/String;)V", "GetOnInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaInitializationListenerInvoker, AldeRa")]
		void OnInitializationFailed (global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError p0, string p1);
	}

	[global::Android.Runtime.Register ("com/unity3d/ads/IAldeRaInitializationListener", DoNotGenerateAcw=true)]
	internal class IAldeRaInitializationListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.IAldeRaInitializationListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/IAldeRaInitializationListener", typeof (IAldeRaInitializationListenerInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method ID lookups; this
		/// instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after deletion stops a second Dispose call from deleting the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object that does not
			// implement the Java interface is rejected, with its actual class name, instead of
			// being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.IAldeRaInitializationListener"));
			return handle;
		}
		public IAldeRaInitializationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that stops being valid after the current
			// native frame, so it is promoted to a global reference and the local one is released
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so the delegate is built on first request and shared by every .NET
		/// implementation of onInitializationComplete.
		/// </summary>
		static Delegate cb_onInitializationComplete;
		#pragma warning disable 0169
		static Delegate GetOnInitializationCompleteHandler ()
		{
			if (cb_onInitializationComplete == null)
				cb_onInitializationComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitializationComplete);
			return cb_onInitializationComplete;
		}

		static void n_OnInitializationComplete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the Java caller
			// while the receiver is resolved to its managed object.
			global::Com.Unity3d.Ads.IAldeRaInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationComplete ();
		}
		#pragma warning restore 0169

		IntPtr id_onInitializationComplete;
		public void OnInitializationComplete ()
		{
			// The method ID is looked up on the object's own class the first time and cached in
			// this instance, so later calls skip the name and signature lookup.
			if (id_onInitializationComplete == IntPtr.Zero)
				id_onInitializationComplete = JNIEnv.GetMethodID (class_ref, "onInitializationComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onInitializationComplete);
		}

		static Delegate cb_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetOnInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_Handler ()
		{
			if (cb_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_ == null)
				cb_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_);
			return cb_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_;
		}

		static void n_OnInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.IAldeRaInitializationListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaInitializationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializationFailed (p0, p1);
		}
		#pragma warning restore 0169

		IntPtr id_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_;
		public unsafe void OnInitializationFailed (global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError p0, string p1)
		{
			if (id_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_ == IntPtr.Zero)
				id_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onInitializationFailed", "(Lcom/unity3d/ads/AldeRa$AldeRaInitializationError;Ljava/lang/String;)V");
			// The string becomes a Java local reference and fills the second slot of a two-slot
			// stack buffer in signature order; it is deleted after the call so repeated calls do
			// not fill the local reference table.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onInitializationFailed_Lcom_unity3d_ads_AldeRa_AldeRaInitializationError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
#pragma warning restore 1591
