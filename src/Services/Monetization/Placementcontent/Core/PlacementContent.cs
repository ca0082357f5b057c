/*
 * Binds the Java class PlacementContent as a managed peer with no Java members of its own. Its
 * _members names the Java class for lookups, and class_ref and ThresholdClass return that class
 * handle. ShowAdPlacementContent builds on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.core']/class[@name='PlacementContent']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/core/PlacementContent", DoNotGenerateAcw=true)]
	public class PlacementContent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/core/PlacementContent", typeof (PlacementContent));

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
		/// Takes over or shares the given reference as transfer says. No new Java object is
		/// created.
		/// </summary>
		protected PlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
