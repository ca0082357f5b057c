/*
 * Binds the Java class PromoMetadata as an opaque managed peer. It exposes no Java members, only
 * the class binding the runtime needs and a protected constructor that wraps an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='PromoMetadata']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata", DoNotGenerateAcw=true)]
	public class PromoMetadata : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java class that class_ref and ThresholdClass return.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata", typeof (PromoMetadata));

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
		/// Wraps the given handle according to transfer. No Java constructor runs.
		/// </summary>
		protected PromoMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
