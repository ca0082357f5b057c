/*
 * Exposes two static Java properties of the SDK to managed code: the listener that receives SDK
 * callbacks and the flag for whether monetization is enabled. Each get and set is a separate JNI
 * static call to the Java getter or setter, so the values live only on the Java side and managed
 * code keeps no copy. The public constructor makes a Java instance, though no instance members are
 * exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Unity3d.Services.Monetization;
namespace Com.Unity3d.Services.Monetization.Core.Properties {
	/// <summary>
	/// <para>ClientProperties stores properties used by the AldeRa monetization SDK.</para>
	/// </summary>
	/// <java-name>
	/// com/unity3d/services/monetization/core/properties/ClientProperties
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/properties/ClientProperties", DoNotGenerateAcw=true)]
	public class ClientProperties : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/properties/ClientProperties", typeof (ClientProperties));

		/// <summary>
		/// <para>Gets or sets the listener registered to receive callbacks from the Monetization SDK.</para>
		/// </summary>
		/// <java-name>
		/// getListener
		/// </java-name>
		public static unsafe global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener Listener {
			[global::Android.Runtime.Register ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;", "")]
			get {
				// A Java null listener comes back as null; otherwise the reference is wrapped as
				// the managed listener interface.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (_members.StaticMethods.InvokeObjectMethod ("getListener.()Lcom/unity3d/services/monetization/IUnityMonetizationListener;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the listener to be a Java.Lang.Object subclass; an
				// implementation that is not one throws InvalidCastException here, while null is
				// passed on as a Java null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setListener.(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", __args);
			}
		}

		/// <summary>
		/// <para>Gets or sets whether the SDK is enabled for monetization.</para>
		/// </summary>
		/// <java-name>
		/// isMonetizationEnabled
		/// </java-name>
		public static unsafe bool MonetizationEnabled {
			[global::Android.Runtime.Register ("isMonetizationEnabled", "()Z", "")]
			get {
				// No arguments, so null is passed for the argument buffer, and the jboolean result
				// converts directly to bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isMonetizationEnabled.()Z", null);
			}
			[global::Android.Runtime.Register ("setMonetizationEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is sent as a JNI boolean, matching the Z in the setMonetizationEnabled
				// signature.
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("setMonetizationEnabled.(Z)V", __args);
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
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ClientProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.properties']/class[@name='ClientProperties']/constructor[@name='ClientProperties' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClientProperties () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java object. Otherwise it
			// allocates for GetType(), links the handle, then runs the Java ()V constructor, in
			// that order.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
