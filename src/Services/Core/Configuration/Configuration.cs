/*
 * Wraps a Java configuration class as a managed peer, so managed code can create one or receive
 * one from Java and pass it to the module configuration calls. One static member table, built from
 * the Java class name, serves class lookup, the threshold type and construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Configuration {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.core.configuration']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/unity3d/services/core/configuration/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by name once for this type; every member below reads from this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/core/configuration/Configuration", typeof (Configuration));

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
		/// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.core.configuration']/class[@name='Configuration']/constructor[@name='Configuration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Configuration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object first, as when it activates
			// a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into a start and a finish step, so the managed wrapper is bound to
			// the new handle between them.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from the start step to this wrapper,
			// which then owns it.
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java side with the same no-argument signature used in the start step;
			// the two signature strings must match.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
