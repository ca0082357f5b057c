/*
 * Wraps a Java helper class that reports AR support. IsSupported passes an Android context to a
 * static Java method and returns its integer code, and ConfigEnums fetches a JSON object from Java
 * on each read. The three integer constants are compile-time values copied into callers, not read
 * from Java. A public constructor creates a Java instance through the same two-phase creation used
 * by the other peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']"
	[Register("com/unity3d/services/ar/ARUtils", DoNotGenerateAcw = true)]
	public class ARUtils : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/field[@name='AR_CHECK_NOT_SUPPORTED']"
		[Register ("AR_CHECK_NOT_SUPPORTED")]
		public const int ArCheckNotSupported = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/field[@name='AR_CHECK_SUPPORTED']"
		[Register ("AR_CHECK_SUPPORTED")]
		public const int ArCheckSupported = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/field[@name='AR_CHECK_TRANSIENT']"
		[Register ("AR_CHECK_TRANSIENT")]
		public const int ArCheckTransient = (int) 2;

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

		protected ARUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/constructor[@name='ARUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ARUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle was already set, for example by a derived class's
			// construction path.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Allocates first, binds the handle, then runs the Java ()V constructor, so the
			// managed peer is registered before any Java code in the constructor can call back.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/method[@name='getConfigEnums' and count(parameter)=0]"
		public static unsafe global::Org.Json.JSONObject ConfigEnums {
			[Register ("getConfigEnums", "()Lorg/json/JSONObject;", "")]
			get {
				// A null Java result yields null; otherwise a new or existing wrapper for the
				// object is returned.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (_members.StaticMethods.InvokeObjectMethod ("getConfigEnums.()Lorg/json/JSONObject;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARUtils']/method[@name='isSupported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSupported", "(Landroid/content/Context;)I", "")]
		public static unsafe int IsSupported (global::Android.Content.Context context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a Java null; what the Java method does with it is decided
			// on the Java side.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// The raw int is returned unchanged; nothing here checks it against the ArCheck
			// constants.
			return _members.StaticMethods.InvokeInt32Method ("isSupported.(Landroid/content/Context;)I", __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/ARUtils", typeof (ARUtils));
	}
}
