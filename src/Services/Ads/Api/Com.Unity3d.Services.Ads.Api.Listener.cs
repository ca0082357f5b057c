/*
 * Exposes a Java class to managed code as a wrapper object that can be created with a Java peer,
 * plus static methods that each forward to a same-named static Java method. Each static method
 * looks up its target in the shared _members table by a "name.signature" key. It copies each
 * string argument into a JNI local reference and packs the arguments into a stack array in
 * signature order. It then invokes the void Java method and frees the local strings in a finally
 * block. The static methods keep no state of their own; only the JNI lookup table is shared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Api {
	[global::Android.Runtime.Register ("com/unity3d/services/ads/api/Listener", DoNotGenerateAcw=true)]
	public class Listener : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class and its members, built from the JNI class name and this
		/// managed type. The constructor and every static call resolve through it, so the class
		/// name here must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Listener", typeof (Listener));

		/// <summary>
		/// Handle of the Java class reference held by _members. It hides the base member of the
		/// same name, so code using this type gets this Java class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table so the base object machinery resolves members against this
		/// Java class instead of its parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base object machinery which Java class and managed type
		/// this binding level stands for, so a plain instance can be told apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Listener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/constructor[@name='Listener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Listener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a peer was attached before this body ran, and creating a
			// second Java object would leave the first unreferenced by this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this type lets a managed subclass get its own Java
				// peer class. The call returns a local reference to the new object, which is not
				// yet constructed.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes the wrapper take ownership of the local reference, so it
				// must not be deleted separately afterwards.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object now bound to this wrapper;
				// it must come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendClickEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendClickEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendClickEvent (string placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// JNI needs a Java string, so the managed string is copied into a new local reference
			// that this method owns and releases in the finally block.
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				// The argument array lives on the stack for this call only. Its length and order
				// must match the signature string: here two slots, the string and then the
				// callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null callback is passed as a zero handle, which reaches Java as null. A
				// non-null callback is passed by its existing handle and is not released here,
				// because the caller's wrapper still owns it.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key is the Java method name, a dot, and its JNI signature; a mismatch with
				// the Java class only shows up when the lookup runs.
				_members.StaticMethods.InvokeVoidMethod ("sendClickEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference is not
				// leaked; the JNI local reference table has limited room.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendErrorEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendErrorEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendErrorEvent (string error, string message, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// Both strings are converted before the try. Each gets its own local reference, and
			// both are freed in the finally block.
			IntPtr native_error = global::Android.Runtime.JNIEnv.NewString (error);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_error);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("sendErrorEvent.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_error);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendFinishEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendFinishEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendFinishEvent (string placementId, string result, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			IntPtr native_result = global::Android.Runtime.JNIEnv.NewString (result);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_result);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Same pattern as SendErrorEvent, with placementId and result as the two strings,
				// in that order.
				_members.StaticMethods.InvokeVoidMethod ("sendFinishEvent.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendPlacementStateChangedEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendPlacementStateChangedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendPlacementStateChangedEvent (string placementId, string oldState, string newState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			IntPtr native_oldState = global::Android.Runtime.JNIEnv.NewString (oldState);
			// Three string references are live at once here; with the callback that makes four
			// argument slots, matching the four-parameter signature.
			IntPtr native_newState = global::Android.Runtime.JNIEnv.NewString (newState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_oldState);
				__args [2] = new JniArgumentValue (native_newState);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("sendPlacementStateChangedEvent.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Each of the three local references is deleted exactly once, after the call has
				// returned or thrown.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oldState);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendReadyEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendReadyEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendReadyEvent (string placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Same two-slot layout as SendClickEvent; only the method name in the key differs.
				_members.StaticMethods.InvokeVoidMethod ("sendReadyEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Listener']/method[@name='sendStartEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("sendStartEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SendStartEvent (string placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			IntPtr native_placementId = global::Android.Runtime.JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Same two-slot layout again, aimed at the start-event method.
				_members.StaticMethods.InvokeVoidMethod ("sendStartEvent.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}
}
