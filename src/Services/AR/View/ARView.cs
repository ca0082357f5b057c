/*
 * Exposes a Java AR view class, which extends GLSurfaceView and acts as its own renderer, to
 * managed code through JNI. Each Java member has two paths. The managed virtual member calls the
 * Java implementation through the shared _members lookup, keyed by its JNI name-and-signature
 * string. A static n_ callback, reached through a lazily built delegate named in the member's
 * Register attribute, lets Java call a managed override. The callbacks find the managed peer from
 * the native handle, convert arguments such as strings, GL objects and JSON into managed values,
 * and forward to the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.View {

	/// <summary>
	/// The Register attribute binds this type to the named Java class. DoNotGenerateAcw=true stops
	/// a Java callable wrapper from being produced for this type, because the Java class itself
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/ar/view/ARView", DoNotGenerateAcw=true)]
	public class ARView : global::Android.Opengl.GLSurfaceView,
		global::Android.Opengl.GLSurfaceView.IRenderer
	{



		/// <summary>
		/// Each cb_ field caches the delegate for one Java method. It is null until its
		/// Get...Handler method first runs, and is reused after that, so each delegate is created
		/// once per field.
		/// </summary>
		static Delegate cb_getArFar;
		static Delegate cb_setArFar_F;
		static Delegate cb_getArNear;
		static Delegate cb_setArNear_F;
		static Delegate cb_getShowCameraFrame;
		static Delegate cb_setShowCameraFrame_Z;
		static Delegate cb_addAnchor_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		static Delegate cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		static Delegate cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		static Delegate cb_pauseSession;
		static Delegate cb_removeAnchor_Ljava_lang_String_;
		static Delegate cb_restartSession_Lorg_json_JSONObject_;
		static Delegate cb_setDrawNextCameraFrame;
		/// <summary>
		/// Holds the Java class reference and resolves method IDs from the strings passed to
		/// InstanceMethods. Passing typeof(ARView) records the managed type this binding was
		/// written for.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/view/ARView", typeof (ARView));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type that every member call
		/// below goes through.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base peer code which Java class and which managed
		/// type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists when it reaches managed code. The transfer
		/// argument decides whether this peer takes ownership of the incoming JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected ARView (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ARView for the given Android context and ties this managed object to
		/// it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ARView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is being
			// attached to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference instead of dereferencing a
			// missing handle.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Passing GetType() instead of typeof(ARView) lets a managed subclass allocate its own
			// Java type, so its overrides can be reached from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The new object arrives as a local reference; this takes ownership of it before the
			// Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object. It must come after SetHandle so
			// that callbacks made during construction can find this peer.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}


		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on the ArFar
		/// getter. It needs the method when a managed subclass overrides ArFar and Java must call
		/// that override.
		/// </summary>
		private static Delegate GetGetArFarHandler ()
		{
			if (cb_getArFar == null)
				cb_getArFar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetArFar);
			return cb_getArFar;
		}

		/// <summary>
		/// Entry point when Java calls getArFar on an object whose managed type overrides ArFar.
		/// DoNotTransfer looks up the peer without taking ownership of the reference Java passed
		/// in.
		/// </summary>
		static float n_GetArFar (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ArFar;
		}

		/// <summary>
		/// Supplies the Java-to-managed delegate for setArFar, built the first time it is needed.
		/// </summary>
		private static Delegate GetSetArFar_FHandler ()
		{
			if (cb_setArFar_F == null)
				cb_setArFar_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetArFar_F);
			return cb_setArFar_F;
		}

		/// <summary>
		/// Forwards a Java setArFar call to the managed setter, which may be an override.
		/// </summary>
		static void n_SetArFar_F (IntPtr jnienv, IntPtr native__this, float arFar)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ArFar = arFar;
		}

		/// <summary>
		/// Reads and writes the Java getArFar and setArFar methods. The JNI codes F and V stand for
		/// a float value and a void return.
		/// </summary>
		public virtual unsafe float ArFar {
			[global::Android.Runtime.Register ("getArFar", "()F", "GetGetArFarHandler")]
			get {
				const string __id = "getArFar.()F";
				try {
					// InvokeVirtualSingleMethod returns the Java float as a C# float
					// (System.Single), so no conversion is needed.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setArFar", "(F)V", "GetSetArFar_FHandler")]
			set {
				const string __id = "setArFar.(F)V";
				try {
					// A single stack-allocated argument slot carries the float. It lives only for
					// the duration of this call.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds, the first time it is requested, the delegate that lets Java reach a managed
		/// ArNear getter.
		/// </summary>
		private static Delegate GetGetArNearHandler ()
		{
			if (cb_getArNear == null)
				cb_getArNear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetArNear);
			return cb_getArNear;
		}

		/// <summary>
		/// Java-to-managed callback for getArNear. It returns the value of the managed property,
		/// overridden or not.
		/// </summary>
		static float n_GetArNear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ArNear;
		}

		private static Delegate GetSetArNear_FHandler ()
		{
			if (cb_setArNear_F == null)
				cb_setArNear_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetArNear_F);
			return cb_setArNear_F;
		}

		/// <summary>
		/// Assigns the float from Java to the managed ArNear setter.
		/// </summary>
		static void n_SetArNear_F (IntPtr jnienv, IntPtr native__this, float arNear)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ArNear = arNear;
		}

		/// <summary>
		/// Reads and writes the Java getArNear and setArNear methods in the same way as ArFar.
		/// </summary>
		public virtual unsafe float ArNear {
			[global::Android.Runtime.Register ("getArNear", "()F", "GetGetArNearHandler")]
			get {
				const string __id = "getArNear.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setArNear", "(F)V", "GetSetArNear_FHandler")]
			set {
				const string __id = "setArNear.(F)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Provides the cached delegate for the getShowCameraFrame callback.
		/// </summary>
		private static Delegate GetGetShowCameraFrameHandler ()
		{
			if (cb_getShowCameraFrame == null)
				cb_getShowCameraFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetShowCameraFrame);
			return cb_getShowCameraFrame;
		}

		/// <summary>
		/// Returns the managed ShowCameraFrame value to a Java caller. The JNI code Z marks a Java
		/// boolean.
		/// </summary>
		static bool n_GetShowCameraFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShowCameraFrame;
		}

		private static Delegate GetSetShowCameraFrame_ZHandler ()
		{
			if (cb_setShowCameraFrame_Z == null)
				cb_setShowCameraFrame_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCameraFrame_Z);
			return cb_setShowCameraFrame_Z;
		}

		/// <summary>
		/// Receives a Java boolean and passes it to the managed setter.
		/// </summary>
		static void n_SetShowCameraFrame_Z (IntPtr jnienv, IntPtr native__this, bool showCameraFrame)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowCameraFrame = showCameraFrame;
		}

		/// <summary>
		/// Boolean property bound to the Java getShowCameraFrame and setShowCameraFrame methods.
		/// </summary>
		public virtual unsafe bool ShowCameraFrame {
			[global::Android.Runtime.Register ("getShowCameraFrame", "()Z", "GetGetShowCameraFrameHandler")]
			get {
				const string __id = "getShowCameraFrame.()Z";
				try {
					// Uses the boolean variant of the virtual call so that the JNI jboolean comes
					// back as a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setShowCameraFrame", "(Z)V", "GetSetShowCameraFrame_ZHandler")]
			set {
				const string __id = "setShowCameraFrame.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Provides the delegate through which Java reaches a managed AddAnchor override.
		/// </summary>
		private static Delegate GetAddAnchor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addAnchor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addAnchor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnchor_Ljava_lang_String_Ljava_lang_String_);
			return cb_addAnchor_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both incoming Java strings into managed strings before calling AddAnchor. The
		/// references stay owned by Java because of DoNotTransfer.
		/// </summary>
		static void n_AddAnchor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier, IntPtr native_matrix)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String identifier = global::Android.Runtime.JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			global::System.String matrix = global::Android.Runtime.JNIEnv.GetString (native_matrix, JniHandleOwnership.DoNotTransfer);
			__this.AddAnchor (identifier, matrix);
		}

		/// <summary>
		/// Passes an anchor identifier and a matrix, both as strings, to the Java addAnchor method.
		/// </summary>
		[global::Android.Runtime.Register ("addAnchor", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddAnchor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddAnchor (string? identifier, string? matrix)
		{
			const string __id = "addAnchor.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString call creates a JNI local reference, so two local references are
			// created here for one call.
			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			IntPtr native_matrix = global::Android.Runtime.JNIEnv.NewString (matrix);
			// The finally block deletes both local references even if the Java call throws.
			// Without it, repeated calls would keep adding entries to the JNI local reference
			// table.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_matrix);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_matrix);
			}
		}

		/// <summary>
		/// Supplies the cached delegate that routes Java onDrawFrame calls to managed code.
		/// </summary>
		private static Delegate GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler ()
		{
			if (cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
				cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_);
			return cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
		}

		/// <summary>
		/// Called on the GL thread for each frame that Java renders. The GL10 handle is wrapped as
		/// the managed IGL10 interface.
		/// </summary>
		static void n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDrawFrame (gl);
		}

		/// <summary>
		/// Calls the Java onDrawFrame renderer method with the given GL object.
		/// </summary>
		[global::Android.Runtime.Register ("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V", "GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
		public virtual unsafe void OnDrawFrame (global::Javax.Microedition.Khronos.Opengles.IGL10? gl)
		{
			const string __id = "onDrawFrame.(Ljavax/microedition/khronos/opengles/GL10;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null gl is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Builds and caches the delegate for the onSurfaceChanged callback.
		/// </summary>
		private static Delegate GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler ()
		{
			if (cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II == null)
				cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II);
			return cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
		}

		/// <summary>
		/// Forwards a surface size change from Java. Width and height arrive as JNI ints and are
		/// passed on unchanged.
		/// </summary>
		static void n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, int width, int height)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSurfaceChanged (gl, width, height);
		}

		/// <summary>
		/// Calls the Java onSurfaceChanged with the GL object and the new surface size. Under the
		/// GLSurfaceView renderer contract this comes after onSurfaceCreated and before any frame
		/// is drawn at the new size.
		/// </summary>
		[global::Android.Runtime.Register ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V", "GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
		public virtual unsafe void OnSurfaceChanged (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, int width, int height)
		{
			const string __id = "onSurfaceChanged.(Ljavax/microedition/khronos/opengles/GL10;II)V";
			try {
				// Three slots are used, in JNI signature order: the GL10 reference, then the two
				// int sizes.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate provider for onSurfaceCreated, the first of the three renderer callbacks to run
		/// on a new GL surface.
		/// </summary>
		private static Delegate GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler ()
		{
			if (cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
				cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_);
			return cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
		}

		/// <summary>
		/// Wraps both the GL10 and the EGLConfig references from Java before calling the managed
		/// OnSurfaceCreated.
		/// </summary>
		static void n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gl, IntPtr native_config)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Microedition.Khronos.Opengles.IGL10 gl = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Opengles.IGL10> (native_gl, JniHandleOwnership.DoNotTransfer)!;
			global::Javax.Microedition.Khronos.Egl.EGLConfig config = global::Java.Lang.Object.GetObject<global::Javax.Microedition.Khronos.Egl.EGLConfig> (native_config, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSurfaceCreated (gl, config);
		}

		/// <summary>
		/// Calls the Java onSurfaceCreated with the GL object and the EGL configuration.
		/// </summary>
		[global::Android.Runtime.Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler")]
		public virtual unsafe void OnSurfaceCreated (global::Javax.Microedition.Khronos.Opengles.IGL10? gl, global::Javax.Microedition.Khronos.Egl.EGLConfig? config)
		{
			const string __id = "onSurfaceCreated.(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Either argument may be null, and a null one is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((gl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gl).Handle);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Provides the cached delegate for a Java pauseSession callback.
		/// </summary>
		private static Delegate GetPauseSessionHandler ()
		{
			if (cb_pauseSession == null)
				cb_pauseSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseSession);
			return cb_pauseSession;
		}

		/// <summary>
		/// Routes a Java pauseSession call to the managed PauseSession, which may be an override.
		/// </summary>
		static void n_PauseSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseSession ();
		}

		/// <summary>
		/// Calls the Java pauseSession. The method takes no arguments, so null is passed in place
		/// of an argument array.
		/// </summary>
		[global::Android.Runtime.Register ("pauseSession", "()V", "GetPauseSessionHandler")]
		public virtual unsafe void PauseSession ()
		{
			const string __id = "pauseSession.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds, the first time it is requested, the delegate used when Java calls a managed
		/// RemoveAnchor override.
		/// </summary>
		private static Delegate GetRemoveAnchor_Ljava_lang_String_Handler ()
		{
			if (cb_removeAnchor_Ljava_lang_String_ == null)
				cb_removeAnchor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveAnchor_Ljava_lang_String_);
			return cb_removeAnchor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java identifier string into a managed string and forwards it to
		/// RemoveAnchor.
		/// </summary>
		static void n_RemoveAnchor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String identifier = global::Android.Runtime.JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAnchor (identifier);
		}

		/// <summary>
		/// Passes an anchor identifier to the Java removeAnchor method.
		/// </summary>
		[global::Android.Runtime.Register ("removeAnchor", "(Ljava/lang/String;)V", "GetRemoveAnchor_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveAnchor (string? identifier)
		{
			const string __id = "removeAnchor.(Ljava/lang/String;)V";
			// The local reference created here is released in the finally block below, whether or
			// not the call succeeds.
			IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		/// <summary>
		/// Supplies the cached delegate for restartSession callbacks.
		/// </summary>
		private static Delegate GetRestartSession_Lorg_json_JSONObject_Handler ()
		{
			if (cb_restartSession_Lorg_json_JSONObject_ == null)
				cb_restartSession_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestartSession_Lorg_json_JSONObject_);
			return cb_restartSession_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the incoming Java JSONObject as the managed Org.Json.JSONObject binding before
		/// forwarding it.
		/// </summary>
		static void n_RestartSession_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_properties)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject properties = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_properties, JniHandleOwnership.DoNotTransfer)!;
			__this.RestartSession (properties);
		}

		/// <summary>
		/// Calls the Java restartSession, passing a JSON object of properties.
		/// </summary>
		[global::Android.Runtime.Register ("restartSession", "(Lorg/json/JSONObject;)V", "GetRestartSession_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void RestartSession (global::Org.Json.JSONObject properties)
		{
			const string __id = "restartSession.(Lorg/json/JSONObject;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Although the parameter is declared non-nullable, a null value is still sent to
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Provides the cached delegate for the setDrawNextCameraFrame callback.
		/// </summary>
		private static Delegate GetSetDrawNextCameraFrameHandler ()
		{
			if (cb_setDrawNextCameraFrame == null)
				cb_setDrawNextCameraFrame = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDrawNextCameraFrame);
			return cb_setDrawNextCameraFrame;
		}

		/// <summary>
		/// Forwards a Java setDrawNextCameraFrame call to the managed method, which takes no
		/// arguments.
		/// </summary>
		static void n_SetDrawNextCameraFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.View.ARView __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.View.ARView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDrawNextCameraFrame ();
		}

		/// <summary>
		/// Calls the Java setDrawNextCameraFrame method, which takes no arguments and returns
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setDrawNextCameraFrame", "()V", "GetSetDrawNextCameraFrameHandler")]
		public virtual unsafe void SetDrawNextCameraFrame ()
		{
			const string __id = "setDrawNextCameraFrame.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
