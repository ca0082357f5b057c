/*
 * Lets managed code call a Java object that implements the services error listener interface when
 * that object has no managed class of its own. The constructor checks that the handle is an
 * instance of the interface. It then pins a global reference to the object's runtime class. The
 * call method resolves its Java method ID against that class on first use and caches it per
 * instance. The static handler and native callback form the reverse path: they give the runtime a
 * delegate that turns a Java call into a call on the managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {

	/// <java-name>
	/// com/unity3d/services/IUnityServicesListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/IUnityServicesListener", DoNotGenerateAcw=true)]
	internal class IUnityServicesListenerInvoker : global::Java.Lang.Object, IUnityServicesListener {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/IUnityServicesListener", typeof (IUnityServicesListenerInvoker));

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
		/// Global reference to the wrapped object's concrete class, not the interface. It is set in
		/// the constructor, cleared in Dispose and returned as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		public static IUnityServicesListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IUnityServicesListener> (handle, transfer)!;
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong class throws
			// InvalidCastException naming its real class, and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.services.IUnityServicesListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference and zeroes the field, so a second Dispose call does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityServicesListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference starts as a local reference and is promoted to a global one so
			// it stays valid after this JNI frame; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == null)
				cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_);
			return cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		}

		static void n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The Java references are borrowed, so DoNotTransfer leaves them with the caller. A
			// zero handle yields null, which is passed on unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.IUnityServicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Services.UnityServices.UnityServicesError? p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.UnityServices.UnityServicesError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityServicesError (p0!, p1!);
		}
#pragma warning restore 0169

		IntPtr id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		public unsafe void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1)
		{
			// Looked up once per instance on the object's own class and kept in the field above
			// for later calls.
			if (id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			// A null error object is sent to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_, __args);
			// Frees the local string created for this call; the object argument reuses its
			// wrapper's existing handle and needs no freeing.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
