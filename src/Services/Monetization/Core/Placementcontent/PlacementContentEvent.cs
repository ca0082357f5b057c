/*
 * Wraps a Java enum of placement content events so managed code can read its constants and call
 * its static valueOf and values methods over JNI. Every lookup goes through the shared _members
 * table, which resolves fields and methods by name plus JNI type signature. Each signature string
 * must therefore match the Java declaration exactly, or the call fails at run time. Java objects
 * handed back are wrapped with TransferLocalRef, which gives the local reference to the wrapper,
 * and any string made for an argument is freed in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent {
	/// <summary>
	/// <para>Events of a placement content.</para>
	/// </summary>
	/// <java-name>
	/// com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", DoNotGenerateAcw=true)]
	public sealed class PlacementContentEvent : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", typeof (PlacementContentEvent));

		/// <java-name>
		/// CUSTOM
		/// </java-name>
		[global::Android.Runtime.Register ("CUSTOM")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent Custom {
			get {
				const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;";
				// Each read fetches the Java static field anew and returns a fresh local
				// reference, which the next line hands to the wrapper to own and release.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent ValueOf (string name)
		{
			// The Java copy of name is a local reference, and the finally block deletes it whether
			// valueOf returns or throws, for example when Java rejects a name that matches no
			// constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentEvent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[] Values ()
		{
			// Java returns a new array; GetArray turns it into a managed array of wrappers, and
			// TransferLocalRef releases the array's local reference.
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentEvent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentEvent));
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

		/// <summary>
		/// Used when the runtime wraps an existing Java constant; being internal, it keeps callers
		/// from making new constants, which come only from the Java enum.
		/// </summary>
		internal PlacementContentEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
