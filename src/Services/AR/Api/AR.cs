/*
 * Exposes the static Java commands that the ad web view uses to drive the augmented-reality
 * session: anchors, frame stepping, camera feed visibility, depth limits, render mode, session
 * restart, buffer swaps and capability queries. Every method returns void and passes a
 * WebViewCallback to Java, so any result or error can only come back through that callback.
 * Strings are turned into local references and freed in finally blocks. Object arguments are
 * passed by handle, and null becomes a Java null. All calls resolve through the static _members
 * table, bound to the Java class by its JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']"
	[global::Android.Runtime.Register ("com/unity3d/services/ar/api/AR", DoNotGenerateAcw=true)]
	public class AR : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes it over.
		/// </summary>
		protected AR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/constructor[@name='AR' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Avoids creating a second Java object when a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get its own Java class. The handle is set
			// before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='addAnchor' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("addAnchor", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void AddAnchor (string identifier, string matrix, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// Two local references are made before try; if making matrix throws, identifier is not
			// freed.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			IntPtr native_matrix = JNIEnv.NewString (matrix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (native_matrix);
				// Java gets null for a missing callback, so it has no way to report back for this
				// call.
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// A void invocation: whatever happens in Java, nothing is returned here.
				_members.StaticMethods.InvokeVoidMethod ("addAnchor.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
				JNIEnv.DeleteLocalRef (native_matrix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='advanceFrame' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("advanceFrame", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void AdvanceFrame (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// Only a callback is passed, so all state for the frame step stays on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("advanceFrame.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='getAndroidConfigEnums' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getAndroidConfigEnums", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void GetAndroidConfigEnums (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("getAndroidConfigEnums.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='getSupportedVideoFormats' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getSupportedVideoFormats", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void GetSupportedVideoFormats (string ignored, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// The ignored string is still converted and passed, because the Java signature expects
			// a String in first position.
			IntPtr native_ignored = JNIEnv.NewString (ignored);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_ignored);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("getSupportedVideoFormats.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Freed whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_ignored);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='hideCameraFeed' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("hideCameraFeed", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void HideCameraFeed (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("hideCameraFeed.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='isARSupported' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("isARSupported", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void IsARSupported (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("isARSupported.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='removeAnchor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("removeAnchor", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void RemoveAnchor (string identifier, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// One local reference for identifier, released in finally after the call.
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_identifier);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeAnchor.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='restartSession' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("restartSession", "(Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void RestartSession (global::Org.Json.JSONObject properties, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The JSONObject is passed by handle, not serialized; a null properties becomes a Java
			// null.
			__args [0] = new JniArgumentValue (properties == null ? IntPtr.Zero : ((global::Java.Lang.Object) properties).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("restartSession.(Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setDepthFar' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDepthFar", "(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void SetDepthFar (global::Java.Lang.Double far, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// far is a boxed java.lang.Double to match the signature (Ljava/lang/Double;), so
			// callers can pass null, which is sent as a Java null.
			__args [0] = new JniArgumentValue (far == null ? IntPtr.Zero : ((global::Java.Lang.Object) far).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setDepthFar.(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setDepthNear' and count(parameter)=2 and parameter[1][@type='java.lang.Double'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDepthNear", "(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void SetDepthNear (global::Java.Lang.Double near, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Same boxed-Double handling as SetDepthFar, applied to the near value.
			__args [0] = new JniArgumentValue (near == null ? IntPtr.Zero : ((global::Java.Lang.Object) near).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setDepthNear.(Ljava/lang/Double;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='setViewRenderMode' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setViewRenderMode", "(Ljava/lang/Integer;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void SetViewRenderMode (global::Java.Lang.Integer mode, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// mode is a boxed java.lang.Integer, so a null mode reaches Java as null rather than
			// as zero.
			__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setViewRenderMode.(Ljava/lang/Integer;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='showCameraFeed' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("showCameraFeed", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void ShowCameraFeed (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// Same one-argument form as HideCameraFeed, only bound to showCameraFeed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("showCameraFeed.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.api']/class[@name='AR']/method[@name='swapBuffers' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("swapBuffers", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public unsafe static void SwapBuffers (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
		{
			// The callback is the only argument, so the Java side chooses which buffers to swap.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("swapBuffers.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		/// <summary>
		/// Shared by every static call above. Its class name must match the Register attribute on
		/// AR, or the method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/api/AR", typeof (AR));
	}
}
