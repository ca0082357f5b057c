/*
 * Reads and writes static placement settings held by a Java class: default placement ids,
 * readiness, and the state of each placement. Each accessor turns its string arguments into JNI
 * local references and calls a static Java method picked by its signature string. It converts any
 * returned string or object into a managed value and frees the local references it made in a
 * finally block. Nothing is cached on the C# side, so every read goes to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Placement
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']"
	[global::Android.Runtime.Register ("com/unity3d/services/ads/placement/Placement", DoNotGenerateAcw=true)]
	public class Placement : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class; every static call below is resolved through it by
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/placement/Placement", typeof (Placement));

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

		protected Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/constructor[@name='Placement' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Placement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side already built the object, so no second instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the constructor signature with no parameters, which is why the argument
			// array is null.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string? DefaultBannerPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='getDefaultBannerPlacement' and count(parameter)=0]"
			[Register ("getDefaultBannerPlacement", "()Ljava/lang/String;", "")]
			get {
				// A null default on the Java side comes back as IntPtr.Zero, and GetString then
				// returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultBannerPlacement.()Ljava/lang/String;", null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='setDefaultBannerPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDefaultBannerPlacement", "(Ljava/lang/String;)V", "")]
			set {
				// Setting null passes IntPtr.Zero, so Java receives a null default.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setDefaultBannerPlacement.(Ljava/lang/String;)V", __args);
				} finally {
					// The local reference is released even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public static unsafe string? DefaultPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='getDefaultPlacement' and count(parameter)=0]"
			[Register ("getDefaultPlacement", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefaultPlacement.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='setDefaultPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDefaultPlacement", "(Ljava/lang/String;)V", "")]
			set {
				// Same conversion and release as DefaultBannerPlacement, sent to
				// setDefaultPlacement.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod ("setDefaultPlacement.(Ljava/lang/String;)V", __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public static unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "")]
			get {
				// Calls the isReady overload that takes no arguments; the signature string, not
				// the C# name, picks the Java overload.
				return _members.StaticMethods.InvokeBooleanMethod ("isReady.()Z", null);
			}
		}

		public static unsafe global::Com.Unity3d.Ads.AldeRa.PlacementState? PlacementState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='getPlacementState' and count(parameter)=0]"
			[Register ("getPlacementState", "()Lcom/unity3d/ads/AldeRa$PlacementState;", "")]
			get {
				// The result is the Java PlacementState object wrapped as a managed peer, or null
				// if Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementState.()Lcom/unity3d/ads/AldeRa$PlacementState;", null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='getPlacementState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPlacementState", "(Ljava/lang/String;)Lcom/unity3d/ads/AldeRa$PlacementState;", "")]
		public static unsafe global::Com.Unity3d.Ads.AldeRa.PlacementState? GetPlacementState (string? placement)
		{
			// Signature ...(Ljava/lang/String;)... picks the one-argument getPlacementState
			// overload, unlike the PlacementState property above.
			IntPtr native_placement = JNIEnv.NewString (placement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placement);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementState.(Ljava/lang/String;)Lcom/unity3d/ads/AldeRa$PlacementState;", __args);
				// The returned reference is taken over here, while the placement argument's local
				// reference is freed in finally.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool InvokeIsReady (string? placement)
		{
			IntPtr native_placement = JNIEnv.NewString (placement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placement);
				// The boolean comes back by value, so only the argument's local reference needs
				// releasing.
				return _members.StaticMethods.InvokeBooleanMethod ("isReady.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public static unsafe void Reset ()
		{
			// Static call with no arguments and no result.
			_members.StaticMethods.InvokeVoidMethod ("reset.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.placement']/class[@name='Placement']/method[@name='setPlacementState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetPlacementState (string? placement, string? placementState)
		{
			IntPtr native_placement = JNIEnv.NewString (placement);
			// The state is passed to Java as a plain string, not as a PlacementState object.
			IntPtr native_placementState = JNIEnv.NewString (placementState);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placement);
				__args [1] = new JniArgumentValue (native_placementState);
				_members.StaticMethods.InvokeVoidMethod ("setPlacementState.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Both local references are released in finally, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_placement);
				JNIEnv.DeleteLocalRef (native_placementState);
			}
		}
	}
}
