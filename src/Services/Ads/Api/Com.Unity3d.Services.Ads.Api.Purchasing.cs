/*
 * Exposes a Java class that holds a static purchasing-interface field and offers static methods
 * that forward to same-named Java methods. The PurchaseInterface property reads and writes that
 * Java static field directly, wrapping and unwrapping JNI references around each access. The
 * callback-only methods pass one handle and have no local references to free.
 * InitiatePurchasingCommand adds a string and frees it in a finally block. SetPurchasingInterface
 * passes the interface object to a Java setter, and all lookups go through the shared _members
 * table by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Api {
	[global::Android.Runtime.Register ("com/unity3d/services/ads/api/Purchasing", DoNotGenerateAcw=true)]
	public class Purchasing : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table keyed by this Java class name and managed type; the static field, the
		/// constructor and all static calls resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/api/Purchasing", typeof (Purchasing));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/field[@name='purchaseInterface']"
		[Register ("purchaseInterface")]
		public static global::Com.Unity3d.Ads.Purchasing.IPurchasing PurchaseInterface {
			get {
				// Reads the Java static field as a local reference. TransferLocalRef makes
				// GetObject take over that reference while returning a managed wrapper for the
				// Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (_members.StaticFields.GetObjectValue ("purchaseInterface.Lcom/unity3d/ads/purchasing/IPurchasing;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value must become a JNI reference before it can be stored; this creates a
				// local reference owned by this setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The key is the field name, a dot, and its JNI type. Once stored, the Java
					// field keeps the object reachable independently of the local reference.
					_members.StaticFields.SetValue ("purchaseInterface.Lcom/unity3d/ads/purchasing/IPurchasing;", new JniObjectReference (native_value));
				} finally {
					// Released even when the store throws, so repeated sets do not pile up local
					// references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected Purchasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/constructor[@name='Purchasing' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Purchasing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle was set before this body ran.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The new object's local reference passes to the wrapper here, before the Java
				// constructor runs in the next step.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/method[@name='getPromoCatalog' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getPromoCatalog", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void GetPromoCatalog (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// A single slot for the callback. No string is converted, so there is no local
			// reference to free and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			// Returns nothing to the caller; the key names the Java method and its one-parameter
			// signature.
			_members.StaticMethods.InvokeVoidMethod ("getPromoCatalog.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/method[@name='getPromoVersion' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("getPromoVersion", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void GetPromoVersion (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// Same one-slot layout as GetPromoCatalog, aimed at a different Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("getPromoVersion.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/method[@name='initializePurchasing' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("initializePurchasing", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void InitializePurchasing (global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// Same one-slot layout again.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.StaticMethods.InvokeVoidMethod ("initializePurchasing.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/method[@name='initiatePurchasingCommand' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.core.webview.bridge.WebViewCallback']]"
		[Register ("initiatePurchasingCommand", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
		public static unsafe void InitiatePurchasingCommand (string eventString, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback) {
			// The command string is copied into a JNI local reference that this method owns until
			// the finally block.
			IntPtr native_eventString = global::Android.Runtime.JNIEnv.NewString (eventString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventString);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initiatePurchasingCommand.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
			} finally {
				// Freed even if the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_eventString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.api']/class[@name='Purchasing']/method[@name='setPurchasingInterface' and count(parameter)=1 and parameter[1][@type='com.unity3d.ads.purchasing.IPurchasing']]"
		[Register ("setPurchasingInterface", "(Lcom/unity3d/ads/purchasing/IPurchasing;)V", "")]
		public static unsafe void SetPurchasingInterface (global::Com.Unity3d.Ads.Purchasing.IPurchasing purchasing) {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast requires any IPurchasing passed here to be a Java.Lang.Object; anything
			// else throws InvalidCastException before the Java call. Null reaches Java as a zero
			// handle.
			__args [0] = new JniArgumentValue (purchasing == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchasing).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setPurchasingInterface.(Lcom/unity3d/ads/purchasing/IPurchasing;)V", __args);
		}

	}
}
