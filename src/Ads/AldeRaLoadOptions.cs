/*
 * Binds the Java class com/unity3d/ads/AldeRaLoadOptions as a managed peer with no members of its
 * own. One static member table names the Java class and serves the class handle and threshold
 * values. The public constructor creates the Java object through JNI unless a handle is already
 * set, and the protected one wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRaLoadOptions']"
	[global::Android.Runtime.Register ("com/unity3d/ads/AldeRaLoadOptions", DoNotGenerateAcw=true)]
	public class AldeRaLoadOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRaLoadOptions", typeof (AldeRaLoadOptions));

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
		/// Used when a Java reference already exists; transfer says whether this peer takes over
		/// that reference.
		/// </summary>
		protected AldeRaLoadOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRaLoadOptions']/constructor[@name='AldeRaLoadOptions' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AldeRaLoadOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object first, as when it activates
			// a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance returns a local reference that SetHandle takes over through
			// TransferLocalRef, so no DeleteLocalRef follows. FinishCreateInstance comes last and
			// is given this, after the handle is set.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
