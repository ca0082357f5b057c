/*
 * Wraps a Java object that implements the monetization listener interface, which also implements
 * the services listener. This lets managed code call its three callbacks: content ready, content
 * state change and services error. The constructor type-checks the handle before the base
 * constructor runs. It keeps a global reference to the object's own class for method lookup and
 * releases it in Dispose. Each outgoing call caches its JNI method ID on first use and builds a
 * JValue array, with strings turned into Java strings and objects passed by handle. It then frees
 * the temporary string. Two static handler pairs route calls from Java into the managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization {

	/// <java-name>
	/// com/unity3d/services/monetization/IUnityMonetizationListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/IUnityMonetizationListener", DoNotGenerateAcw=true)]
	internal class IUnityMonetizationListenerInvoker : global::Java.Lang.Object, IUnityMonetizationListener, global::Com.Unity3d.Services.IUnityServicesListener {

		/// <summary>
		/// Ties this invoker to the Java listener interface. java_class_ref reads the interface
		/// class from here and is used only to validate handles.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/IUnityMonetizationListener", typeof (IUnityMonetizationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class held in class_ref, the same class the method ID lookups below
		/// use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. It is zero before the constructor sets
		/// it and after Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw handle into the interface, reusing an existing managed peer where the
		/// runtime has one; ownership follows transfer.
		/// </summary>
		public static IUnityMonetizationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnityMonetizationListener> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle whose class does not implement the interface throws
			// InvalidCastException carrying that class's name, and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.monetization.IUnityMonetizationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a non-zero reference is deleted. Zeroing it afterwards makes repeated Dispose
			// calls harmless and leaves ThresholdClass at zero.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityMonetizationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gets the object's runtime class as a local reference, keeps a global copy that
			// outlives this JNI frame, and frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to onPlacementContentReady; it stays null until the
		/// handler below first runs.
		/// </summary>
		static Delegate? cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_;
#pragma warning disable 0169
		static Delegate GetOnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Handler ()
		{
			// Creates the delegate once and wraps it with JNINativeWrapper so it can be registered
			// as a native method.
			if (cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ == null)
				cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_);
			return cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this give the environment and the Java object,
		/// and the last two pointers are the string and content arguments.
		/// </summary>
		static void n_OnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed listener for the Java object without taking ownership of its
			// reference.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A null string or content handle arrives here as null. The ! operators only silence
			// nullable warnings; they check nothing at run time.
			__this.OnPlacementContentReady (p0!, p1!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where zero means not yet looked up.
		/// </summary>
		IntPtr id_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_;
		public unsafe void OnPlacementContentReady (string p0, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1)
		{
			// GetMethodID resolves through class_ref, so the object's class must declare or
			// inherit this exact signature.
			if (id_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ == IntPtr.Zero)
				id_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ = JNIEnv.GetMethodID (class_ref, "onPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)V");
			// For example, p0 "abc" becomes a new local Java string, goes first in the argument
			// array and is freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// A null content object is passed to Java as a null reference.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java calls to the state change callback. Its native form takes six
		/// pointers: the environment, the object and four arguments.
		/// </summary>
		static Delegate? cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
#pragma warning disable 0169
		static Delegate GetOnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler ()
		{
			// Built once; the Action type must list six IntPtr parameters to match the native
			// entry point below.
			if (cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ == null)
				cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_);
			return cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
		}

		/// <summary>
		/// The last two pointers are both state enum handles: native_p2 is the third Java parameter
		/// and native_p3 the fourth.
		/// </summary>
		static void n_OnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent? p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both states are wrapped with the same enum type, so only argument position tells the
			// first state from the second.
			global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState? p2 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState? p3 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Null handles reach the listener as null, as in the content ready path.
			__this.OnPlacementContentStateChange (p0!, p1!, p2!, p3!);
		}
#pragma warning restore 0169

		IntPtr id_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
		public unsafe void OnPlacementContentStateChange (string p0, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState p2, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState p3)
		{
			// Resolved once per instance against class_ref using the full four-parameter
			// signature.
			if (id_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ == IntPtr.Zero)
				id_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ = JNIEnv.GetMethodID (class_ref, "onPlacementContentStateChange", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots, one per Java parameter, in the order of the signature string.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Each state argument is passed by its wrapper's existing handle, or as a null
			// reference when null.
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_, __args);
			// Only the string is freed here, because the other three arguments reuse handles owned
			// by their wrappers.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Separate method ID cache for the inherited services error callback, filled the same way
		/// as the others.
		/// </summary>
		IntPtr id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		/// <summary>
		/// Implements the inherited services listener call. This class has no handler pair for it,
		/// so only the managed-to-Java direction is handled here.
		/// </summary>
		public unsafe void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1)
		{
			// Looks the method up on the object's own class, which must carry the services
			// listener signature.
			if (id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// A null error object is sent as a null reference; the message string goes in the
			// second slot.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_, __args);
			// Frees the temporary Java string created for the message.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
