/*
 * Binds the Java class com/unity3d/ads/AldeRa. Four nested classes wrap its Java enums, whose
 * constants are fetched from Java static fields on every read. Static methods pack their arguments
 * into stack-allocated JNI value arrays, then invoke the Java static methods by name and
 * signature. The C# events all share one listener implementor held in a static field: the first
 * subscription creates it and registers it through AddListener. Each removal checks whether the
 * implementor is empty and, if so, clears the field and unregisters it through RemoveListener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa']"
	[global::Android.Runtime.Register ("com/unity3d/ads/AldeRa", DoNotGenerateAcw=true)]
	public partial class AldeRa : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.AldeRaError']"
		[global::Android.Runtime.Register ("com/unity3d/ads/AldeRa$AldeRaError", DoNotGenerateAcw=true)]
		public sealed class AldeRaError : global::Java.Lang.Enum {

			/// <summary>
			/// Each nested enum has its own member table keyed by the Java name with $ for the
			/// nesting, so its field lookups search that class and not AldeRa.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRa$AldeRaError", typeof (AldeRaError));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.AldeRaError']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Unity3d.Ads.AldeRa.AldeRaError InternalError {
				get {
					// The lookup key is the field name, a dot and its JNI type. GetObject takes
					// over the local reference through TransferLocalRef, and each read goes back
					// to Java instead of caching the constant.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaError> (_members.StaticFields.GetObjectValue ("INTERNAL_ERROR.Lcom/unity3d/ads/AldeRa$AldeRaError;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.AldeRaError']/field[@name='SHOW_ERROR']"
			[Register ("SHOW_ERROR")]
			public static global::Com.Unity3d.Ads.AldeRa.AldeRaError ShowError {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaError> (_members.StaticFields.GetObjectValue ("SHOW_ERROR.Lcom/unity3d/ads/AldeRa$AldeRaError;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// new hides the inherited class_ref, so each binding type reports its own Java class
			/// handle.
			/// </summary>
			internal new static IntPtr class_ref {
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
			/// Internal so that only the binding layer wraps a Java handle; managed code cannot
			/// make new constants.
			/// </summary>
			internal AldeRaError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.AldeRaInitializationError']"
		[global::Android.Runtime.Register ("com/unity3d/ads/AldeRa$AldeRaInitializationError", DoNotGenerateAcw=true)]
		public sealed class AldeRaInitializationError : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRa$AldeRaInitializationError", typeof (AldeRaInitializationError));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.AldeRaInitializationError']/field[@name='INVALID_ARGUMENT']"
			[Register ("INVALID_ARGUMENT")]
			public static global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError InvalidArgument {
				// This is the type that Heard's OnInitializationFailed receives.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.AldeRaInitializationError> (_members.StaticFields.GetObjectValue ("INVALID_ARGUMENT.Lcom/unity3d/ads/AldeRa$AldeRaInitializationError;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal new static IntPtr class_ref {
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

			internal AldeRaInitializationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.FinishState']"
		[global::Android.Runtime.Register ("com/unity3d/ads/AldeRa$FinishState", DoNotGenerateAcw=true)]
		public sealed class FinishState : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRa$FinishState", typeof (FinishState));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.FinishState']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Com.Unity3d.Ads.AldeRa.FinishState Error {
				// FinishState is what OnAldeRaFinish and OnAdFinished receive alongside the
				// placement id.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/unity3d/ads/AldeRa$FinishState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.FinishState']/field[@name='SKIPPED']"
			[Register ("SKIPPED")]
			public static global::Com.Unity3d.Ads.AldeRa.FinishState Skipped {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (_members.StaticFields.GetObjectValue ("SKIPPED.Lcom/unity3d/ads/AldeRa$FinishState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.FinishState']/field[@name='COMPLETED']"
			[Register ("COMPLETED")]
			public static global::Com.Unity3d.Ads.AldeRa.FinishState Completed {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.FinishState> (_members.StaticFields.GetObjectValue ("COMPLETED.Lcom/unity3d/ads/AldeRa$FinishState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal new static IntPtr class_ref {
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

			internal FinishState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']"
		[global::Android.Runtime.Register ("com/unity3d/ads/AldeRa$PlacementState", DoNotGenerateAcw=true)]
		public sealed class PlacementState : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRa$PlacementState", typeof (PlacementState));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']/field[@name='READY']"
			[Register ("READY")]
			public static global::Com.Unity3d.Ads.AldeRa.PlacementState Ready {
				// PlacementState supplies the from and to values of OnAldeRaPlacementStateChanged.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (_members.StaticFields.GetObjectValue ("READY.Lcom/unity3d/ads/AldeRa$PlacementState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']/field[@name='NOT_AVAILABLE']"
			[Register ("NOT_AVAILABLE")]
			public static global::Com.Unity3d.Ads.AldeRa.PlacementState NotAvailable {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (_members.StaticFields.GetObjectValue ("NOT_AVAILABLE.Lcom/unity3d/ads/AldeRa$PlacementState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']/field[@name='DISABLED']"
			[Register ("DISABLED")]
			public static global::Com.Unity3d.Ads.AldeRa.PlacementState Disabled {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (_members.StaticFields.GetObjectValue ("DISABLED.Lcom/unity3d/ads/AldeRa$PlacementState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']/field[@name='WAITING']"
			[Register ("WAITING")]
			public static global::Com.Unity3d.Ads.AldeRa.PlacementState Waiting {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (_members.StaticFields.GetObjectValue ("WAITING.Lcom/unity3d/ads/AldeRa$PlacementState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa.PlacementState']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Unity3d.Ads.AldeRa.PlacementState NoFill {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRa.PlacementState> (_members.StaticFields.GetObjectValue ("NO_FILL.Lcom/unity3d/ads/AldeRa$PlacementState;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal new static IntPtr class_ref {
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

			internal PlacementState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The outer class's table, separate from the nested ones; the static methods below invoke
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/AldeRa", typeof (AldeRa));

		/// <summary>
		/// Handle of the outer Java class, distinct from the handles each nested enum reports.
		/// </summary>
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
		/// With only this protected constructor, the class is used through its static members.
		/// </summary>
		protected AldeRa (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa']/method[@name='initialize' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='com.unity3d.ads.IAldeRaInitializationListener']]"
		[Register ("initialize", "(Landroid/content/Context;Ljava/lang/String;ZLcom/unity3d/ads/IAldeRaInitializationListener;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context? context, string? gameId, bool testMode, global::Com.Unity3d.Ads.IAldeRaInitializationListener? initializationListener)
		{
			// The id joins the Java method name and its JNI signature. The arguments below must
			// follow that signature's order: Context, String, boolean, listener.
			const string __id = "initialize.(Landroid/content/Context;Ljava/lang/String;ZLcom/unity3d/ads/IAldeRaInitializationListener;)V";
			// NewString makes a local reference for gameId. The finally deletes it even when the
			// Java call throws, so repeated calls do not pile up local references.
			IntPtr native_gameId = JNIEnv.NewString (gameId);
			try {
				// Four stack slots, one per parameter. They live until the method returns, which
				// is after the synchronous invoke has read them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The context's own handle is passed; a null context becomes IntPtr.Zero, which
				// Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_gameId);
				// testMode comes before the listener, as the Z in the signature says.
				__args [2] = new JniArgumentValue (testMode);
				// The listener must be a Java.Lang.Object subclass for this cast. Null reaches Java
				// as null.
				__args [3] = new JniArgumentValue ((initializationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializationListener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_gameId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.unity3d.ads.IAldeRaListener']]"
		[Register ("addListener", "(Lcom/unity3d/ads/IAldeRaListener;)V", "")]
		public static unsafe void AddListener (global::Com.Unity3d.Ads.IAldeRaListener? listener)
		{
			const string __id = "addListener.(Lcom/unity3d/ads/IAldeRaListener;)V";
			// No string is converted here, so there is no local reference to free and no
			// try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads']/class[@name='AldeRa']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.unity3d.ads.IAldeRaListener']]"
		[Register ("removeListener", "(Lcom/unity3d/ads/IAldeRaListener;)V", "")]
		public static unsafe void RemoveListener (global::Com.Unity3d.Ads.IAldeRaListener? listener)
		{
			const string __id = "removeListener.(Lcom/unity3d/ads/IAldeRaListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Called with the same managed instance, this passes the same handle that AddListener
			// did.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// The one implementor that carries the C# events below. It is built by the first handler
		/// added and registered with addListener; it is unregistered with removeListener and dropped
		/// once its last handler is removed. Held strongly, because Java calls it until then.
		/// </summary>
		static global::Com.Unity3d.Ads.IAldeRaListenerImplementor? implementor_AddListener;

		/// <summary>
		/// Lazily creates the shared implementor. Every add accessor of the events below goes
		/// through here, so whichever event is subscribed first triggers the registration.
		/// </summary>
		static global::Com.Unity3d.Ads.IAldeRaListenerImplementor __GetAddListenerImplementor ()
		{
			if (implementor_AddListener == null) {
				// The events are static, so there is no sender object.
				implementor_AddListener = new global::Com.Unity3d.Ads.IAldeRaListenerImplementor (null);
				// The implementor is registered as an ordinary listener, so Java's callbacks reach
				// it and it dispatches them to the handler fields the events add to.
				AddListener (implementor_AddListener);
			}
			return implementor_AddListener;
		}

		/// <summary>
		/// Called after each removal; it does nothing while __IsEmpty reports handlers left on the
		/// implementor.
		/// </summary>
		static void __UnregisterAddListenerImplementorIfEmpty (global::Com.Unity3d.Ads.IAldeRaListenerImplementor __impl)
		{
			if (!global::Com.Unity3d.Ads.IAldeRaListenerImplementor.__IsEmpty (__impl))
				return;
			// The field is cleared before unregistering, so the next subscription creates and
			// registers a fresh implementor instead of reusing the one removed here.
			implementor_AddListener = null;
			RemoveListener (__impl);
		}

		/// <summary>
		/// Raised by onAldeRaError. Named AldeRaErrorEvent because the nested Java enum already
		/// takes the name AldeRaError in this class.
		/// </summary>
		public static event EventHandler<global::Com.Unity3d.Ads.AldeRaErrorEventArgs> AldeRaErrorEvent {
			// For example, Program subscribes AldeRaReady once, which creates the implementor and
			// calls AddListener. Its later -= leaves the handlers empty, so the implementor is
			// dropped and RemoveListener runs.
			add {
				__GetAddListenerImplementor ().OnAldeRaErrorHandler += value;
			}
			remove {
				// The field is read, not created, so removing a handler before any subscription
				// returns without registering a listener just to remove it.
				var __impl = implementor_AddListener;
				if (__impl == null)
					return;
				__impl.OnAldeRaErrorHandler -= value;
				// The empty check runs after every removal, even one that removed a handler that
				// was never added.
				__UnregisterAddListenerImplementorIfEmpty (__impl);
			}
		}

		public static event EventHandler<global::Com.Unity3d.Ads.AldeRaFinishEventArgs> AldeRaFinish {
			add {
				// As with the other events, subscribing has the side effect of registering the
				// shared implementor with Java.
				__GetAddListenerImplementor ().OnAldeRaFinishHandler += value;
			}
			remove {
				var __impl = implementor_AddListener;
				if (__impl == null)
					return;
				__impl.OnAldeRaFinishHandler -= value;
				__UnregisterAddListenerImplementorIfEmpty (__impl);
			}
		}

		public static event EventHandler<global::Com.Unity3d.Ads.AldeRaReadyEventArgs> AldeRaReady {
			add {
				// Program prints e.P0 from these arguments.
				__GetAddListenerImplementor ().OnAldeRaReadyHandler += value;
			}
			remove {
				var __impl = implementor_AddListener;
				if (__impl == null)
					return;
				__impl.OnAldeRaReadyHandler -= value;
				__UnregisterAddListenerImplementorIfEmpty (__impl);
			}
		}

		public static event EventHandler<global::Com.Unity3d.Ads.AldeRaStartEventArgs> AldeRaStart {
			add {
				// Subscribing here alone is enough to register the implementor, just as with
				// AldeRaReady.
				__GetAddListenerImplementor ().OnAldeRaStartHandler += value;
			}
			remove {
				var __impl = implementor_AddListener;
				if (__impl == null)
					return;
				__impl.OnAldeRaStartHandler -= value;
				__UnregisterAddListenerImplementorIfEmpty (__impl);
			}
		}
	}
}
