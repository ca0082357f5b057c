/*
 * Mirrors the Java enum com/unity3d/ads/purchasing/PurchasingError. Its one exposed constant,
 * PurchaseInterfaceNull, is read from a Java static field on every access, and ValueOf and Values
 * call the enum's static lookups through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Purchasing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.purchasing']/class[@name='PurchasingError']"
	[global::Android.Runtime.Register ("com/unity3d/ads/purchasing/PurchasingError", DoNotGenerateAcw=true)]
	public sealed class PurchasingError : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/purchasing/PurchasingError", typeof (PurchasingError));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads.purchasing']/class[@name='PurchasingError']/field[@name='PURCHASE_INTERFACE_NULL']"
		[Register ("PURCHASE_INTERFACE_NULL")]
		public static global::Com.Unity3d.Ads.Purchasing.PurchasingError PurchaseInterfaceNull {
			get {
				// Nothing is cached here. Every read fetches the static field again and passes its
				// local reference to GetObject with TransferLocalRef, so the reference is taken
				// over instead of left for the caller to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.PurchasingError> (_members.StaticFields.GetObjectValue ("PURCHASE_INTERFACE_NULL.Lcom/unity3d/ads/purchasing/PurchasingError;").Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Only code in this assembly can wrap a Java reference as this type; other callers get
		/// constants through PurchaseInterfaceNull, ValueOf or Values.
		/// </summary>
		internal PurchasingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/purchasing/PurchasingError;", "")]
		public static unsafe global::Com.Unity3d.Ads.Purchasing.PurchasingError ValueOf (string name)
		{
			// The Java string is deleted in finally, so it is freed even when Java's valueOf
			// throws for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/ads/purchasing/PurchasingError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.PurchasingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/unity3d/ads/purchasing/PurchasingError;", "")]
		public static unsafe global::Com.Unity3d.Ads.Purchasing.PurchasingError[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/ads/purchasing/PurchasingError;";
			// values takes no arguments, hence null. The returned Java array reference is
			// transferred to GetArray, which builds the managed PurchasingError array from it.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Unity3d.Ads.Purchasing.PurchasingError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.Purchasing.PurchasingError));
		}
	}
}
