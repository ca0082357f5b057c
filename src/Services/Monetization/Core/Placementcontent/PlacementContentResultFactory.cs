/*
 * Wraps a Java factory whose static create method builds a placement content object from a
 * placement id and a map of parameters. Create converts both arguments into JNI local references,
 * calls the Java static, wraps the result and frees both arguments in its finally block. The class
 * is partial so that the nested result-type enum can be added to it in its own declaration.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Unity3d.Services.Monetization.Core.Placementcontent;
using Com.Unity3d.Services.Monetization.Placementcontent.Core;
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent {
	/// <summary>
	/// <para>A factory class for the creation of PlacementContent objects.</para>
	/// </summary>
	/// <java-name>
	/// com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", DoNotGenerateAcw=true)]
	public partial class PlacementContentResultFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory", typeof (PlacementContentResultFactory));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent Create (string placementId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> @params)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			// The managed dictionary becomes a java.util.Map local reference so it can be passed
			// where the Java signature expects a Map, and it is released together with the id in
			// the finally block.
			IntPtr native_params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are deleted after the call, whether it returned or threw;
				// the returned object is unaffected because it holds its own reference, which the
				// wrapper has taken over.
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_params);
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

		protected PlacementContentResultFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory']/constructor[@name='PlacementContentResultFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContentResultFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, as when the runtime
			// builds this wrapper for an object created on the Java side, so no second Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation uses GetType() rather than this class, so a managed subclass gets a Java
			// object of its own Java class. SetHandle then links that object to this wrapper
			// before FinishCreateInstance runs the ()V constructor, so callbacks made from the
			// Java constructor find their managed peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
