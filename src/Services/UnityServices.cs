/*
 * Binds the Java class UnityServices and its nested enum UnityServicesError. Only the enum's
 * INVALID_ARGUMENT constant is bound, read from Java's static field on each access. The outer
 * class exposes nothing beyond its class binding and a protected constructor that wraps an
 * existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services']/class[@name='UnityServices']"
	[global::Android.Runtime.Register ("com/unity3d/services/UnityServices", DoNotGenerateAcw=true)]
	public class UnityServices : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services']/class[@name='UnityServices.UnityServicesError']"
		[global::Android.Runtime.Register ("com/unity3d/services/UnityServices$UnityServicesError", DoNotGenerateAcw=true)]
		public sealed class UnityServicesError : global::Java.Lang.Enum {

			/// <summary>
			/// Inside the nested enum this shadows the outer _members, so field and class lookups
			/// target UnityServices$UnityServicesError rather than UnityServices.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/UnityServices$UnityServicesError", typeof (UnityServicesError));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services']/class[@name='UnityServices.UnityServicesError']/field[@name='INVALID_ARGUMENT']"
			[Register ("INVALID_ARGUMENT")]
			public static global::Com.Unity3d.Services.UnityServices.UnityServicesError InvalidArgument {
				get {
					// Each get reads the field from Java again. TransferLocalRef lets GetObject
					// release the new local reference, and an already registered peer for the
					// constant is returned instead of a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.UnityServices.UnityServicesError> (_members.StaticFields.GetObjectValue ("INVALID_ARGUMENT.Lcom/unity3d/services/UnityServices$UnityServicesError;").Handle, JniHandleOwnership.TransferLocalRef)!;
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
			/// Internal, because enum values are reached through InvalidArgument, not constructed
			/// in C#.
			/// </summary>
			internal UnityServicesError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Names the outer Java class, so the outer class_ref and ThresholdClass return it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/UnityServices", typeof (UnityServices));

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
		/// Wraps the given handle according to transfer without running a Java constructor.
		/// </summary>
		protected UnityServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
