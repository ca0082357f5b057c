/*
 * Exposes a Java enum of listener error constants to managed code. Each constant property reads
 * the Java static field on every access through the shared _members table, and ValueOf and Values
 * call the Java statics valueOf and values. No managed state is kept beyond that table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent {
	/// <summary>
	/// <para>Errors reported for a placement content listener.</para>
	/// </summary>
	/// <java-name>
	/// com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", DoNotGenerateAcw=true)]
	public sealed class PlacementContentListenerError : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves the Java class when the type is first used; every field and method lookup below
		/// is keyed against it, so a wrong name here breaks every member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", typeof (PlacementContentListenerError));

		/// <java-name>
		/// PLACEMENTCONTENT_LISTENER_ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("PLACEMENTCONTENT_LISTENER_ERROR")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerError {
			get {
				// The id is the field name, a dot, then the field's JNI type; lookup fails at run
				// time if either part differs from the Java declaration.
				const string __id = "PLACEMENTCONTENT_LISTENER_ERROR.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// PLACEMENTCONTENT_LISTENER_NULL
		/// </java-name>
		[global::Android.Runtime.Register ("PLACEMENTCONTENT_LISTENER_NULL")]
		public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError PlacementcontentListenerNull {
			get {
				const string __id = "PLACEMENTCONTENT_LISTENER_NULL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the local reference for name is not left
				// behind; JNI limits how many local references a thread may hold.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentListenerError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[] Values ()
		{
			// Passing null as the argument buffer matches the empty parameter list of values(),
			// and the result is converted into a managed array of this type.
			return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentListenerError));
		}

		/// <summary>
		/// JNI handle of the Java class; new hides the inherited member of the same name, so code
		/// in this type refers to this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base runtime uses this and ThresholdType to tell whether an instance is exactly this
		/// Java type or a managed subclass, and for this sealed type it is always the former.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when it wraps a Java reference to a constant; transfer says
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal PlacementContentListenerError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
