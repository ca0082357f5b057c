/*
 * Declares the managed form of the Java load listener, plus an internal invoker for Java objects
 * that implement it. Calls from Java into a managed implementation go through the connector named
 * in each Register attribute. The Get…Handler method hands out a cached delegate to a static n_
 * method, which finds the managed object and calls the interface method. Calls in the other
 * direction use the invoker. It checks the Java type, keeps a global reference to the object's
 * class, and looks up each method id once before calling it through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads
{
	/// <java-name>com/unity3d/ads/IAldeRaLoadListener</java-name>
	[global::Android.Runtime.Register ("com/unity3d/ads/IAldeRaLoadListener", "", "Com.Unity3d.Ads.IAldeRaLoadListenerInvoker")]
	public interface IAldeRaLoadListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>onAldeRaAdLoaded</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="placementId">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onAldeRaAdLoaded", "(Ljava/lang/String;)V", "GetOnAldeRaAdLoaded_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaLoadListenerInvoker, AldeRa")]
		void OnAldeRaAdLoaded (string? placementId);

		/// <java-name>onAldeRaFailedToLoad</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="placementId">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onAldeRaFailedToLoad", "(Ljava/lang/String;)V", "GetOnAldeRaFailedToLoad_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaLoadListenerInvoker, AldeRa")]
		void OnAldeRaFailedToLoad (string? placementId);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaLoadListener']"
}

namespace Com.Unity3d.Ads {

	/// <java-name>
	/// com/unity3d/ads/IAldeRaLoadListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/ads/IAldeRaLoadListener", DoNotGenerateAcw=true)]
	internal class IAldeRaLoadListenerInvoker : global::Java.Lang.Object, IAldeRaLoadListener {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/IAldeRaLoadListener", typeof (IAldeRaLoadListenerInvoker));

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
		/// Global reference to the wrapped object's own class. It backs ThresholdClass and every
		/// GetMethodID, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IAldeRaLoadListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAldeRaLoadListener> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle of the wrong Java type
			// throws before anything is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.IAldeRaLoadListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAldeRaLoadListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference would not outlive the current JNI frame, so a global one
			// is kept for the invoker's lifetime and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAldeRaAdLoaded_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The name matches the connector string on OnAldeRaAdLoaded. The delegate is created on
		/// the first request, and the same one is returned afterwards.
		/// </summary>
		static Delegate GetOnAldeRaAdLoaded_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaAdLoaded_Ljava_lang_String_ == null)
				cb_onAldeRaAdLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaAdLoaded_Ljava_lang_String_);
			return cb_onAldeRaAdLoaded_Ljava_lang_String_;
		}

		static void n_OnAldeRaAdLoaded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			// DoNotTransfer is used because both references belong to the Java caller's frame.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; the value goes through unchanged.
			__this.OnAldeRaAdLoaded (placementId!);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaAdLoaded_Ljava_lang_String_;
		public unsafe void OnAldeRaAdLoaded (string? placementId)
		{
			// The method id is looked up on the first call and cached per invoker.
			if (id_onAldeRaAdLoaded_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaAdLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaAdLoaded", "(Ljava/lang/String;)V");
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementId);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaAdLoaded_Ljava_lang_String_, __args);
			// The Java string is a local reference made for this call and deleted once the call
			// returns.
			JNIEnv.DeleteLocalRef (native_placementId);
		}

		static Delegate? cb_onAldeRaFailedToLoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAldeRaFailedToLoad_Ljava_lang_String_Handler ()
		{
			// Uses the same scheme as the loaded callback, here for onAldeRaFailedToLoad.
			if (cb_onAldeRaFailedToLoad_Ljava_lang_String_ == null)
				cb_onAldeRaFailedToLoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaFailedToLoad_Ljava_lang_String_);
			return cb_onAldeRaFailedToLoad_Ljava_lang_String_;
		}

		static void n_OnAldeRaFailedToLoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaLoadListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaFailedToLoad (placementId!);
		}
#pragma warning restore 0169

		IntPtr id_onAldeRaFailedToLoad_Ljava_lang_String_;
		public unsafe void OnAldeRaFailedToLoad (string? placementId)
		{
			// Cached separately from the loaded id, since each Java method has its own id.
			if (id_onAldeRaFailedToLoad_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaFailedToLoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaFailedToLoad", "(Ljava/lang/String;)V");
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_placementId);
			JNIEnv.CallVoidMethod (Handle, id_onAldeRaFailedToLoad_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_placementId);
		}

	}
}
