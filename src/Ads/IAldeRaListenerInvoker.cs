/*
 * Bridges a four-callback Java listener interface to .NET in both directions.
 * IAldeRaListenerInvoker wraps a Java object that already implements the interface. Each managed
 * method looks up its Java method once, passes strings as temporary JNI references, calls into
 * Java and then frees them. The static n_ methods run the other way: Java reaches them through
 * delegates handed out by the Get…Handler methods, and they rebuild managed values from raw
 * handles before calling the managed listener. IAldeRaListenerImplementor is a Java-visible object
 * that raises a .NET event for each callback, carrying its arguments in the matching EventArgs
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']"
	[Register ("com/unity3d/ads/IAldeRaListener", DoNotGenerateAcw=true)]
	internal class IAldeRaListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.IAldeRaListener {

		/// <summary>
		/// Shared by every invoker instance; java_class_ref reads the interface's class handle from
		/// it for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/unity3d/ads/IAldeRaListener", typeof (IAldeRaListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class. It
		/// is created in the constructor and released in Dispose, and every method ID below is
		/// looked up against it.
		/// </summary>
		global::System.IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class, held in class_ref, as this wrapper's class
		/// to the runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for the handle; transfer tells whether the caller's
		/// reference is taken over or only borrowed.
		/// </summary>
		public static new Com.Unity3d.Ads.IAldeRaListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Unity3d.Ads.IAldeRaListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the constructor's base call, so a handle whose object does not implement
			// the interface is rejected before the wrapper takes ownership of it. The message
			// names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.IAldeRaListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A global reference is never freed automatically, so it is deleted here; zeroing it
			// afterwards makes a second Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAldeRaListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference so later calls can use it, and the local one is
			// then released.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref    = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; it stays Zero until the first call. Each
		/// instance caches its own because the lookup uses that instance's class.
		/// </summary>
		IntPtr id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaError' and count(parameter)=2 and parameter[1][@type='com.unity3d.ads.AldeRa.AldeRaError'] and parameter[2][@type='java.lang.String']]"
		[Register ("onAldeRaError", "(Lcom/unity3d/ads/AldeRa$AldeRaError;Ljava/lang/String;)V", "GetOnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_Handler")]
		public unsafe void OnAldeRaError (global::Com.Unity3d.Ads.AldeRa.AldeRaError p0, string? p1)
		{
			if (id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaError", "(Lcom/unity3d/ads/AldeRa$AldeRaError;Ljava/lang/String;)V");
			// Creates a JNI local reference to a Java copy of the string. It must stay alive until
			// CallVoidMethod returns and is deleted right after.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// p0 is a Java-backed object, so the argument slot holds its handle. Slot order must
			// match the signature: error first, then string.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_, __args);
			// Freeing the local reference after each call keeps repeated callbacks from piling up
			// references in the caller's JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// The delegate lives in a static field. It is created once and shared by all instances,
		/// and the field keeps it reachable while Java may still call through it.
		/// </summary>
		static Delegate? cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
		/// <summary>
		/// The Register attribute on OnAldeRaError names this method, so the runtime calls it to
		/// get the native entry point for onAldeRaError.
		/// </summary>
		static Delegate GetOnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ == null)
				cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_);
			return cb_onAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_;
		}

		static void n_OnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Entry from Java: jnienv and native__this come first, then the raw arguments.
			// DoNotTransfer means the handles are borrowed from the Java caller's frame, so the
			// wrappers built here do not delete them.
			global::Com.Unity3d.Ads.IAldeRaListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Ads.AldeRa.AldeRaError? p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaError (p0, p1);
		}

		IntPtr id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaFinish' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.ads.AldeRa.FinishState']]"
		[Register ("onAldeRaFinish", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V", "GetOnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler")]
		public unsafe void OnAldeRaFinish (string? p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1)
		{
			// Same lazy lookup as for onAldeRaError, but the signature differs and the argument
			// order is reversed: string first, then FinishState.
			if (id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == IntPtr.Zero)
				id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNIEnv.GetMethodID (class_ref, "onAldeRaFinish", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// FinishState is a Java-backed object, so it is passed by its handle in the second
			// slot.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_, __args);
			// Releases the temporary Java string once the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		static Delegate GetOnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler ()
		{
			// Created on first request and reused afterwards, like the error callback's delegate.
			if (cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ == null)
				cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_);
			return cb_onAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_;
		}

		static void n_OnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.IAldeRaListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed handles. The string is copied into a managed string, and
			// FinishState is wrapped without taking ownership.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.AldeRa.FinishState? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAldeRaFinish (p0, p1);
		}

		IntPtr id_onAldeRaReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAldeRaReady", "(Ljava/lang/String;)V", "GetOnAldeRaReady_Ljava_lang_String_Handler")]
		public unsafe void OnAldeRaReady (string? p0)
		{
			// One-argument signature, so the lookup string and the single-slot argument array must
			// agree.
			if (id_onAldeRaReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAldeRaReady_Ljava_lang_String_, __args);
			// Deleted after the call, for the same reason as in the other callbacks.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onAldeRaReady_Ljava_lang_String_;
		static Delegate GetOnAldeRaReady_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaReady_Ljava_lang_String_ == null)
				cb_onAldeRaReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaReady_Ljava_lang_String_);
			return cb_onAldeRaReady_Ljava_lang_String_;
		}

		static void n_OnAldeRaReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.IAldeRaListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string, then forwards it to the managed implementation of
			// the listener.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaReady (p0);
		}

		IntPtr id_onAldeRaStart_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaStart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAldeRaStart", "(Ljava/lang/String;)V", "GetOnAldeRaStart_Ljava_lang_String_Handler")]
		public unsafe void OnAldeRaStart (string? p0)
		{
			// Cached per instance on first use, like the ready callback's method ID.
			if (id_onAldeRaStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onAldeRaStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAldeRaStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAldeRaStart_Ljava_lang_String_, __args);
			// Frees the string reference created for this call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onAldeRaStart_Ljava_lang_String_;
		static Delegate GetOnAldeRaStart_Ljava_lang_String_Handler ()
		{
			if (cb_onAldeRaStart_Ljava_lang_String_ == null)
				cb_onAldeRaStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAldeRaStart_Ljava_lang_String_);
			return cb_onAldeRaStart_Ljava_lang_String_;
		}

		static void n_OnAldeRaStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.IAldeRaListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string and forwards it unchanged to the managed listener.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAldeRaStart (p0);
		}

	}
}

namespace Com.Unity3d.Ads {
	// event args class for IAldeRaListenerImplementor.OnAldeRaErrorHandler
	public class AldeRaErrorEventArgs : global::System.EventArgs {

		/// <summary>
		/// Stores the two callback arguments as given: no copy, no check. P0 is the error and P1 is
		/// the string that came with it.
		/// </summary>
		public AldeRaErrorEventArgs(global::Com.Unity3d.Ads.AldeRa.AldeRaError p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Unity3d.Ads.AldeRa.AldeRaError p0;
		public global::Com.Unity3d.Ads.AldeRa.AldeRaError P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	// event args class for IAldeRaListenerImplementor.OnAldeRaFinishHandler
	public class AldeRaFinishEventArgs : global::System.EventArgs {

		/// <summary>
		/// The order is the reverse of the error args: P0 is the string and P1 is the FinishState.
		/// </summary>
		public AldeRaFinishEventArgs(string? p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}

		global::Com.Unity3d.Ads.AldeRa.FinishState p1;
		public global::Com.Unity3d.Ads.AldeRa.FinishState P1 {
			get { return p1; }
		}
	}

	// event args class for IAldeRaListenerImplementor.OnAldeRaReadyHandler
	public class AldeRaReadyEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the single string argument of the ready callback, which may be null.
		/// </summary>
		public AldeRaReadyEventArgs(string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}

	// event args class for IAldeRaListenerImplementor.OnAldeRaStartHandler
	public class AldeRaStartEventArgs : global::System.EventArgs {

		/// <summary>
		/// Holds the single string argument of the start callback, which may be null.
		/// </summary>
		public AldeRaStartEventArgs(string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
		public string? P0 {
			get { return p0; }
		}
	}
}

namespace Com.Unity3d.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']"
	[global::Android.Runtime.Register ("mono/com/unity3d/ads/IAldeRaListenerImplementor")]
	internal sealed class IAldeRaListenerImplementor : global::Java.Lang.Object, global::Com.Unity3d.Ads.IAldeRaListener {
		/// <summary>
		/// Object reported as sender to every handler; it is whatever the creator passed, not this
		/// implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// Construction is split in two. StartCreateInstance supplies a Java handle that the base
		/// constructor takes over as a local reference, then FinishCreateInstance is run on that
		/// handle with the same no-argument signature. Class name and signature must match the
		/// Register attribute.
		/// </summary>
		public IAldeRaListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/IAldeRaListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef) 
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaError' and count(parameter)=2 and parameter[1][@type='com.unity3d.ads.AldeRa.AldeRaError'] and parameter[2][@type='java.lang.String']]"
		public global::System.EventHandler<global::Com.Unity3d.Ads.AldeRaErrorEventArgs> OnAldeRaErrorHandler;
		/// <summary>
		/// Copying the field to a local first means an unsubscribe between the null check and the
		/// call cannot leave a null delegate to invoke. With no subscriber the callback is dropped
		/// and no EventArgs object is built.
		/// </summary>
		public void OnAldeRaError (global::Com.Unity3d.Ads.AldeRa.AldeRaError p0, string? p1)
		{
			var __h = OnAldeRaErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Ads.AldeRaErrorEventArgs (p0, p1));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaFinish' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.ads.AldeRa.FinishState']]"
		public global::System.EventHandler<global::Com.Unity3d.Ads.AldeRaFinishEventArgs> OnAldeRaFinishHandler;
		/// <summary>
		/// Same pattern: read the handler once, and build the args only if someone is subscribed.
		/// </summary>
		public void OnAldeRaFinish (string? p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1)
		{
			var __h = OnAldeRaFinishHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Ads.AldeRaFinishEventArgs (p0, p1));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public global::System.EventHandler<global::Com.Unity3d.Ads.AldeRaReadyEventArgs> OnAldeRaReadyHandler;
		/// <summary>
		/// Raised with the stored sender and the ready string; ignored when no handler is attached.
		/// </summary>
		public void OnAldeRaReady (string? p0)
		{
			var __h = OnAldeRaReadyHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Ads.AldeRaReadyEventArgs (p0));
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']/method[@name='onAldeRaStart' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public global::System.EventHandler<global::Com.Unity3d.Ads.AldeRaStartEventArgs> OnAldeRaStartHandler;
		/// <summary>
		/// Raised with the stored sender and the start string; ignored when no handler is attached.
		/// </summary>
		public void OnAldeRaStart (string? p0)
		{
			var __h = OnAldeRaStartHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Ads.AldeRaStartEventArgs (p0));
		}
		
		/// <summary>
		/// True only when all four handler fields are null, so a single subscriber makes it false.
		/// A null value throws, because its fields are read without a check.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Unity3d.Ads.IAldeRaListenerImplementor value)
		{
			return value.OnAldeRaErrorHandler == null && value.OnAldeRaFinishHandler == null && value.OnAldeRaReadyHandler == null && value.OnAldeRaStartHandler == null;
		}
	}

}
