/*
 * Mirrors a Java enum of AR event kinds in C#, covering frame, plane, anchor, session and window
 * changes. Each static property reads one constant from the Java class through a static member
 * table keyed by the Java class name, and wraps it as a managed AREvent. ValueOf turns a
 * constant's name into its wrapper, and Values lists them all. The constructor is internal, so
 * callers cannot create new values; they can only obtain wrappers for existing Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']"
	[Register("com/unity3d/services/ar/AREvent", DoNotGenerateAcw = true)]
	public sealed class AREvent : Java.Lang.Enum
	{

		/// <summary>
		/// Raw JNI class handle, taken from the member table rather than looked up separately, for
		/// code that needs the class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class plumbing at this class's member table, so lookups use the AREvent Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which class this wrapper binds. This lets
		/// it tell an instance of this exact class from one of a derived type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime when it wraps a Java AREvent reference; transfer decides who
		/// releases that reference.
		/// </summary>
		internal AREvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_ANCHORS_UPDATED']"
		[Register ("AR_ANCHORS_UPDATED")]
		public static AREvent ArAnchorsUpdated {
			get {
				// Field lookups use a key made of the constant name and its JNI type signature.
				// The field ID is resolved once and reused, but the value itself is read on each
				// access.
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_ANCHORS_UPDATED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_ERROR']"
		[Register ("AR_ERROR")]
		public static AREvent ArError {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_ERROR.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_FRAME_UPDATED']"
		[Register ("AR_FRAME_UPDATED")]
		public static AREvent ArFrameUpdated {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_FRAME_UPDATED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_PLANES_ADDED']"
		[Register ("AR_PLANES_ADDED")]
		public static AREvent ArPlanesAdded {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_PLANES_ADDED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_PLANES_REMOVED']"
		[Register ("AR_PLANES_REMOVED")]
		public static AREvent ArPlanesRemoved {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_PLANES_REMOVED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_PLANES_UPDATED']"
		[Register ("AR_PLANES_UPDATED")]
		public static AREvent ArPlanesUpdated {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_PLANES_UPDATED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_SESSION_INTERRUPTED']"
		[Register ("AR_SESSION_INTERRUPTED")]
		public static AREvent ArSessionInterrupted {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_SESSION_INTERRUPTED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_SESSION_INTERRUPTION_ENDED']"
		[Register ("AR_SESSION_INTERRUPTION_ENDED")]
		public static AREvent ArSessionInterruptionEnded {
			get {
				// Each name here must match the Java constant exactly, or the lookup fails when
				// the property is first read.
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_SESSION_INTERRUPTION_ENDED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/field[@name='AR_WINDOW_RESIZED']"
		[Register ("AR_WINDOW_RESIZED")]
		public static AREvent ArWindowResized {
			get {
				return global::Java.Lang.Object.GetObject<AREvent> (_members.StaticFields.GetObjectValue ("AR_WINDOW_RESIZED.Lcom/unity3d/services/ar/AREvent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/ar/AREvent;", "")]
		public static unsafe AREvent ValueOf (string name)
		{
			// Turns the managed name into a Java string local reference. A null name gives a null
			// reference, which Java's valueOf rejects with an exception.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The key pairs the method name with its signature, so the method ID is looked up
				// once and then cached in the member table.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/ar/AREvent;", __args);
				return global::Java.Lang.Object.GetObject<AREvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string whether or not valueOf threw, since local references
				// otherwise pile up until the JNI frame ends.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='AREvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/unity3d/services/ar/AREvent;", "")]
		public static unsafe AREvent[] Values ()
		{
			// Each call builds a fresh managed array, so changing it does not affect later calls.
			return (AREvent[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/ar/AREvent;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (AREvent));
		}

		/// <summary>
		/// Resolved by Java class name when the type initialises; every member above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/AREvent", typeof (AREvent));
	}
}
