/*
 * Gives managed code access to the Java store of placement contents, keyed by placement id: look
 * up a content, optionally as a requested class, check readiness, add, remove and set its state.
 * All these operations are static and work on the Java class through _members. The public
 * constructor only creates a Java instance, and no instance methods of the store are exposed. Each
 * method turns the id into a Java string local reference, makes one JNI static call, and deletes
 * that reference in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Core.Placementcontent {
	/// <summary>
	/// <para>Store that tracks the state of the available placement contents.</para>
	/// </summary>
	/// <java-name>
	/// com/unity3d/services/monetization/core/placementcontent/PlacementContents
	/// </java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", DoNotGenerateAcw=true)]
	public class PlacementContents : global::Java.Lang.Object {
		/// <summary>
		/// Resolved once when the type is first used; every static call below goes through its
		/// StaticMethods table by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContents", typeof (PlacementContents));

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

		protected PlacementContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/constructor[@name='PlacementContents' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PlacementContents () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when the runtime has already attached a Java object to this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass allocate its own Java class, and the handle is set
			// before FinishCreateInstance so the Java constructor can reach the managed peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent GetPlacementContent (string placementId)
		{
			// The id's local reference is the only JNI reference this method creates, so it is the
			// only one freed in finally; the returned content's reference goes to its wrapper.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				// Looking up by name plus full JNI signature selects the one-argument overload
				// rather than the class-typed one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementContent.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='getPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.unity3d.services.monetization.placementcontent.core.PlacementContent"})]
		public static unsafe global::Java.Lang.Object GetPlacementContent (string placementId, global::Java.Lang.Class asClass)
		{
			// Class-typed lookup: the Java method is generic in T, a PlacementContent subtype, so
			// the managed signature is typed as Java.Lang.Object and the caller casts the result
			// to the class it passed.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null class is sent as a Java null; otherwise the class object's own handle is
				// passed without making a new reference, so nothing extra needs deleting.
				__args [1] = new JniArgumentValue ((asClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementContent.(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsReady (string placementId)
		{
			// Readiness is asked of the Java store on each call, and the managed side holds no
			// copy, so two calls can give different answers as the Java state changes.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				// The boolean result is returned from inside try, and finally still deletes the
				// id's reference before control leaves.
				return _members.StaticMethods.InvokeBooleanMethod ("isReady.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='putPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.monetization.placementcontent.core.PlacementContent']]"
		[global::Android.Runtime.Register ("putPlacementContent", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent PutPlacementContent (string placementId, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent placementcontent)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// A null content becomes a Java null argument; like the class in the typed lookup,
				// its handle belongs to the caller's wrapper and is not released here.
				__args [1] = new JniArgumentValue ((placementcontent == null) ? IntPtr.Zero : placementcontent.Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("putPlacementContent.(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				// The Java method's PlacementContent result is wrapped and returned, and a Java
				// null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='removePlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removePlacementContent", "(Ljava/lang/String;)V", "")]
		public static unsafe void RemovePlacementContent (string placementId)
		{
			// Void call: nothing is wrapped, so the id's reference is the only cleanup.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				_members.StaticMethods.InvokeVoidMethod ("removePlacementContent.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContents']/method[@name='setPlacementContentState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.services.monetization.UnityMonetization.PlacementContentState']]"
		[global::Android.Runtime.Register ("setPlacementContentState", "(Ljava/lang/String;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "")]
		public static unsafe void SetPlacementContentState (string placementId, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState state)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// The state is cast to Java.Lang.Object to read its handle, and a null state goes
				// across as a Java null.
				__args [1] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setPlacementContentState.(Ljava/lang/String;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", __args);
			} finally {
				// Freed even if the Java call throws, as in every method of this class.
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

	}
}
