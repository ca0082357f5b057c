/*
 * Exposes a Java monetization class and its nested placement-content state enum to C# through JNI.
 * Every member looks up its Java counterpart by a "name.signature" string in a per-class
 * JniPeerMembers cache, packs arguments into a stack-allocated JniArgumentValue block, invokes the
 * Java static or instance method, and wraps any returned local reference in a managed peer that
 * takes it over. Initialize takes an activity, game id and listener, while IsReady and
 * GetPlacementContent each take a placement id; the Listener property calls the Java class's
 * static getter and setter. Every string argument becomes a temporary Java string that is deleted
 * in a finally block, even if the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']"
	[Register ("com/unity3d/services/monetization/UnityMonetization", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class UnityMonetization : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']"
		[Register ("com/unity3d/services/monetization/UnityMonetization$PlacementContentState", DoNotGenerateAcw=true)]
		public sealed class PlacementContentState : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/field[@name='DISABLED']"
			[Register ("DISABLED")]
			public static Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState Disabled {
				// Reads the Java enum constant through its static field, keyed by name plus JNI
				// type descriptor; TransferLocalRef lets the wrapper take over the returned local
				// reference instead of leaving it in the thread's local-reference table.
				get {
					const string __id = "DISABLED.Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/field[@name='NOT_AVAILABLE']"
			[Register ("NOT_AVAILABLE")]
			public static Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState NotAvailable {
				// Same lookup as Disabled for NOT_AVAILABLE; every read goes through JNI again, so
				// hold the value in a local when comparing repeatedly.
				get {
					const string __id = "NOT_AVAILABLE.Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState NoFill {
				// Reads NO_FILL the same way; compare states with Equals rather than assuming two
				// reads return the same managed object.
				get {
					const string __id = "NO_FILL.Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/field[@name='READY']"
			[Register ("READY")]
			public static Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState Ready {
				// READY field, read through JNI on every access like the other constants.
				get {
					const string __id = "READY.Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/field[@name='WAITING']"
			[Register ("WAITING")]
			public static Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState Waiting {
				// WAITING field; the descriptor after the dot must name the nested class with its
				// $ separator or the field lookup fails.
				get {
					const string __id = "WAITING.Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the Java enum, resolved from the member cache; new hides the
			/// same-named static inherited from the base wrapper.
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
			/// The runtime compares an instance's managed type with ThresholdType to choose a
			/// virtual Java call or a non-virtual one against ThresholdClass; for this sealed enum
			/// the two always match.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Per-class cache of JNI field and method IDs; every member above resolves through it,
			/// so the class name here is what all their lookups depend on.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/UnityMonetization$PlacementContentState", typeof (PlacementContentState));

			/// <summary>
			/// Used when GetObject wraps a Java enum reference; transfer says whether that
			/// reference is adopted or only borrowed.
			/// </summary>
			internal PlacementContentState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;", "")]
			public static unsafe Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState ValueOf (string name)
			{
				// Java's valueOf matches the exact constant name, so "READY" yields Ready while
				// "Ready" makes Java throw IllegalArgumentException, which surfaces in managed
				// code as a Java exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// stackalloc keeps the one-slot argument block off the heap; it only needs to
					// live for the synchronous call below.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;", __args);
					return global::Java.Lang.Object.GetObject<Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not valueOf throws, so the temporary string's local
					// reference never outlives this call.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization.PlacementContentState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;", "")]
			public static unsafe Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState[] Values ()
			{
				// Java returns a fresh array of all constants in their Java declaration order;
				// GetArray copies it into a managed array of wrappers and, through
				// TransferLocalRef, releases the array reference.
				return (Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState));
			}

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='getListener' and count(parameter)=0]"
		public static unsafe global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener Listener {
			[Register ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;", "")]
			get {
				// Each read calls the Java static getter; nothing is cached on the managed side,
				// so a listener set from Java code is seen too.
				const string __id = "getListener.()Lcom/unity3d/services/monetization/IUnityMonetizationListener;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a JNI null; any other value must derive from Java.Lang.Object, or
				// the cast throws InvalidCastException before Java is reached.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='getPlacementContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPlacementContent", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent GetPlacementContent (string placementId)
		{
			// The placement id lives as a Java string only for this call; the returned content
			// reference is taken over by its managed wrapper.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementContent.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='getPlacementContent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.unity3d.services.monetization.placementcontent.core.PlacementContent"})]
		public static unsafe global::Java.Lang.Object GetPlacementContent (string placementId, global::Java.Lang.Class asClass)
		{
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				// asClass names the Java class the caller expects back; null is sent as a JNI
				// null.
				__args [1] = new JniArgumentValue ((asClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlacementContent.(Ljava/lang/String;Ljava/lang/Class;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;", __args);
				// Java's T is erased across JNI, so the result is typed only as Java.Lang.Object
				// and the caller converts it, for example with JavaCast, to the class it passed.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='initialize' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.monetization.IUnityMonetizationListener']]"
		[Register ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", "")]
		public static unsafe void Initialize (global::Android.App.Activity activity, string gameId, global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener listener)
		{
			// Activity and listener travel as their existing handles; only gameId needs a
			// temporary Java string, released in finally.
			IntPtr native_gameId = JNIEnv.NewString (gameId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_gameId);
				// A listener not derived from Java.Lang.Object fails this cast with
				// InvalidCastException after gameId was converted but before Java is called;
				// finally still frees the string.
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_gameId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.unity3d.services.monetization.IUnityMonetizationListener'] and parameter[4][@type='boolean']]"
		[Register ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;Z)V", "")]
		public static unsafe void Initialize (global::Android.App.Activity activity, string gameId, global::Com.Unity3d.Services.Monetization.IUnityMonetizationListener listener, bool testMode)
		{
			// Same as the three-argument overload plus a trailing boolean; the descriptor ends in
			// Z so the JNI lookup picks this overload, not the other.
			IntPtr native_gameId = JNIEnv.NewString (gameId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_gameId);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				__args [3] = new JniArgumentValue (testMode);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;Z)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_gameId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization']/class[@name='UnityMonetization']/method[@name='isReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsReady (string placementId)
		{
			// The result is a plain Java boolean, so no wrapper or reference is created for it;
			// only the placement-id string needs releasing.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_placementId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isReady.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		/// <summary>
		/// Points inherited instance-call helpers at this class's member cache instead of the base
		/// wrapper's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType this lets a managed subclass that overrides a Java method
		/// and calls base reach the Java implementation non-virtually instead of re-entering its
		/// own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cache for the outer class, separate from the enum's own cache because each Java class
		/// has its own IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/UnityMonetization", typeof (UnityMonetization));
		/// <summary>
		/// JNI class handle for the outer Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java instance when the runtime or a subclass hands over a reference
		/// with its ownership mode.
		/// </summary>
		protected UnityMonetization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a Java object through the no-argument constructor, or for a managed subclass its
		/// Java counterpart.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe UnityMonetization ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this object is already bound to a Java instance, as when the
			// runtime activates a managed subclass from Java, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// For this exact type the Java object is constructed at once; for a subclass it is
			// only allocated, SetHandle binds it here, and FinishCreateInstance then runs the Java
			// constructor, so Java code reached from it can already find this peer.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
