/*
 * Exposes a Java class whose static methods take a placement name, optionally a state string, and
 * a callback, and forwards each call to the same-named static Java method. Every call follows one
 * pattern. It converts the strings to JNI local references, packs them with the callback handle
 * into a stack array in signature order, and invokes through the shared _members lookup table. It
 * then deletes the local references in a finally block. Instances can also be created or wrapped
 * through the two constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Api {
	[global::Android.Runtime.Register ("com/unity3d/services/ads/api/Placement", DoNotGenerateAcw=true)]
	public class Placement : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by this Java class name and managed type; the constructor and all
		/// three static calls resolve their targets through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Placement", typeof (Placement));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding level to the base object machinery, so a managed subclass can be
		/// told apart from a plain instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the reference.
		/// </summary>
		protected Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Placement']/constructor[@name='Placement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Placement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle was already attached before this body
			// ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the runtime type, hands its local reference to the
				// wrapper, then runs the Java constructor; these three steps must stay in this
				// order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Placement']/method[@name='setDefaultBannerPlacement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDefaultBannerPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetDefaultBannerPlacement (string placement, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// The placement name becomes a JNI local reference owned by this method until the
			// finally block.
			IntPtr native_placement = global::Android.Runtime.JNIEnv.NewString (placement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placement);
				// A null callback goes to Java as a zero handle; a non-null one is passed by its
				// existing handle without taking ownership.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setDefaultBannerPlacement.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Placement']/method[@name='setDefaultPlacement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setDefaultPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetDefaultPlacement (string placement, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			IntPtr native_placement = global::Android.Runtime.JNIEnv.NewString (placement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placement);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Differs from SetDefaultBannerPlacement only in the Java method named in the key;
				// both take the same two arguments in the same order.
				_members.StaticMethods.InvokeVoidMethod ("setDefaultPlacement.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Placement']/method[@name='setPlacementState' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void SetPlacementState (string placement, string placementState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// Two local references are created before the try, placement first and then
			// placementState, matching argument slots 0 and 1.
			IntPtr native_placement = global::Android.Runtime.JNIEnv.NewString (placement);
			IntPtr native_placementState = global::Android.Runtime.JNIEnv.NewString (placementState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_placement);
				__args [1] = new JniArgumentValue (native_placementState);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setPlacementState.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Both strings are freed even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placement);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_placementState);
			}
		}

	}
}
