/*
 * Exposes a Java enum of callback outcomes as a sealed managed peer with two constants, OK and
 * ERROR. Each constant property reads the matching static field from the Java class on every
 * access and wraps the returned reference. No managed copy is kept here. Instances come only from
 * wrapping existing Java values through the internal handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Webview.Bridge {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.core.webview.bridge']/class[@name='CallbackStatus']"
	[global::Android.Runtime.Register ("com/unity3d/services/core/webview/bridge/CallbackStatus", DoNotGenerateAcw=true)]
	public sealed class CallbackStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Binds this managed type to the Java enum class; the static field reads and class_ref all
		/// go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/core/webview/bridge/CallbackStatus", typeof (CallbackStatus));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.core.webview.bridge']/class[@name='CallbackStatus']/field[@name='OK']"
		[Register ("OK")]
		public static global::Com.Unity3d.Services.Core.Webview.Bridge.CallbackStatus Ok {
			get {
				// The lookup key joins the field name and its JNI type signature. The returned
				// local reference is handed to the wrapper, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Webview.Bridge.CallbackStatus> (_members.StaticFields.GetObjectValue ("OK.Lcom/unity3d/services/core/webview/bridge/CallbackStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.core.webview.bridge']/class[@name='CallbackStatus']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static global::Com.Unity3d.Services.Core.Webview.Bridge.CallbackStatus Error {
			get {
				// Same pattern as Ok. Only the field name in the key differs, so a renamed Java
				// constant would fail at this lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Webview.Bridge.CallbackStatus> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/unity3d/services/core/webview/bridge/CallbackStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal new static IntPtr class_ref {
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
		/// Internal, so only this assembly wraps existing Java enum values; other code reaches the
		/// values through Ok and Error.
		/// </summary>
		internal CallbackStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
