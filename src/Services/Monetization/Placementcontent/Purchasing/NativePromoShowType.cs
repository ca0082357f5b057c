/*
 * Binds a Java enum with the constants FULL and PREVIEW as a sealed managed type. Each property
 * reads its static field from Java on every get, keyed by the field name plus its type descriptor,
 * and wraps the returned local reference as a managed peer. Only these two constants are bound
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType", DoNotGenerateAcw=true)]
	public sealed class NativePromoShowType : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType", typeof (NativePromoShowType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/field[@name='FULL']"
		[Register ("FULL")]
		public static global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType Full {
			get {
				// The field read yields a new local reference, and TransferLocalRef lets GetObject
				// release it. If a peer is already registered for that Java object, GetObject
				// returns it instead of making a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (_members.StaticFields.GetObjectValue ("FULL.Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoShowType']/field[@name='PREVIEW']"
		[Register ("PREVIEW")]
		public static global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType Preview {
			get {
				// Same read as Full, keyed on PREVIEW instead.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (_members.StaticFields.GetObjectValue ("PREVIEW.Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;").Handle, JniHandleOwnership.TransferLocalRef)!;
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
		/// Internal, because only the runtime wraps existing enum constants. C# code gets values
		/// through Full and Preview.
		/// </summary>
		internal NativePromoShowType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
