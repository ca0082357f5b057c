/*
 * Exposes a Java class to C# as a managed peer. A static member table, bound to the Java class
 * name, resolves its JNI methods. The public constructor creates a backing Java object, and a
 * static property asks the Java side whether a framework is present.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARCheck']"
	[Register("com/unity3d/services/ar/ARCheck", DoNotGenerateAcw = true)]
	public class ARCheck : Java.Lang.Object
	{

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

		protected ARCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARCheck']/constructor[@name='ARCheck' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ARCheck () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, for example when the runtime builds the peer
			// itself, no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocation, handle binding and the constructor call are separate steps, so the
			// managed peer is registered before the Java constructor runs. Passing the runtime
			// type lets a managed subclass get its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARCheck']/method[@name='isFrameworkPresent' and count(parameter)=0]"
		public static unsafe bool IsFrameworkPresent {
			[Register ("isFrameworkPresent", "()Z", "")]
			get {
				// Each read crosses into Java, and the result is not cached.
				return _members.StaticMethods.InvokeBooleanMethod ("isFrameworkPresent.()Z", null);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/ARCheck", typeof (ARCheck));
	}
}
