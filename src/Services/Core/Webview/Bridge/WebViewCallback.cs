/*
 * Wraps a Java class so that C# code can create instances of it and hold them. A single static
 * member table, keyed by the JNI class name, supplies the class reference, the peer members and
 * the threshold class and type that the base Java.Lang.Object needs. The public constructor
 * creates a new Java object from a callback id. The protected constructor wraps a JNI reference
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Webview.Bridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.core.webview.bridge']/class[@name='WebViewCallback']"
	[global::Android.Runtime.Register ("com/unity3d/services/core/webview/bridge/WebViewCallback", DoNotGenerateAcw=true)]
	public class WebViewCallback : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/core/webview/bridge/WebViewCallback", typeof (WebViewCallback));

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

		protected WebViewCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.core.webview.bridge']/class[@name='WebViewCallback']/constructor[@name='WebViewCallback' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe WebViewCallback (string? callbackId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created the object first and is now
			// activating its managed peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;)V";
			// This local reference to the Java string is needed only for the constructor call. The
			// finally block deletes it whether or not creation throws.
			IntPtr native_callbackId = JNIEnv.NewString (callbackId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_callbackId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The object takes ownership of the new local reference before
				// FinishCreateInstance completes the peer setup.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_callbackId);
			}
		}
	}
}
