/*
 * Exposes the Java class com/unity3d/ads/purchasing/Purchasing to managed code. Static Initialize
 * hands Java an IPurchasing object, and static DispatchReturnEvent sends an integer event index
 * with a string payload back to Java. Both calls go through the static-method table in _members,
 * keyed by the method name plus its JNI signature. The nested AldeRaPurchasingEvent type mirrors a
 * Java enum: it reads each of its five constants from a Java static field on every access and
 * offers valueOf and values lookups. The public constructor creates a Java instance unless a peer
 * handle already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Purchasing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.purchasing']/class[@name='Purchasing']"
	[global::Android.Runtime.Register ("com/unity3d/ads/purchasing/Purchasing", DoNotGenerateAcw=true)]
	public class Purchasing : global::Java.Lang.Object {

		/// <summary>
		/// Each Java class has its own metadata table; class_ref, ThresholdClass and every static
		/// call below read from it, so the outer class and the nested enum each keep a separate
		/// one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/purchasing/Purchasing", typeof (Purchasing));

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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected Purchasing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe Purchasing () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer is already bound to this instance, and
			// creating another one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// The new object's local reference is handed to SetHandle with TransferLocalRef, so
			// this wrapper takes it over. FinishCreateInstance receives this, so it must come
			// after the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <java-name>
		/// dispatchReturnEvent
		/// </java-name>
		[Register ("dispatchReturnEvent", "(ILjava/lang/String;)V", "")]
		public static unsafe void DispatchReturnEvent (int eventIndex, string payload)
		{
			// The payload becomes a Java string local reference, and the finally block deletes it
			// even if the Java call throws. For example, DispatchReturnEvent(2, "{}") sends 2 as
			// the int and that string reference as the second argument.
			IntPtr native_payload = JNIEnv.NewString (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eventIndex);
				__args [1] = new JniArgumentValue (native_payload);
				_members.StaticMethods.InvokeVoidMethod ("dispatchReturnEvent.(ILjava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
			}
		}

		/// <java-name>
		/// initialize
		/// </java-name>
		[Register ("initialize", "(Lcom/unity3d/ads/purchasing/IPurchasing;)V", "")]
		public static unsafe void Initialize (global::Com.Unity3d.Ads.Purchasing.IPurchasing? purchasingInterface)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null interface is sent as a null Java reference. A non-null one must be a
			// Java.Lang.Object, because otherwise the explicit cast throws InvalidCastException
			// before Java is called.
			__args [0] = new JniArgumentValue (purchasingInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) purchasingInterface).Handle);
			_members.StaticMethods.InvokeVoidMethod ("initialize.(Lcom/unity3d/ads/purchasing/IPurchasing;)V", __args);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.ads.purchasing']/class[@name='Purchasing.AldeRaPurchasingEvent']"
		[global::Android.Runtime.Register ("com/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent", DoNotGenerateAcw=true)]
		public sealed class AldeRaPurchasingEvent : global::Java.Lang.Enum {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent", typeof (AldeRaPurchasingEvent));

			[Register ("CATALOG")]
			public static global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent Catalog {
				get {
					// Each access reads the static field again and passes the returned local
					// reference to GetObject with TransferLocalRef, so that reference is taken
					// over; the other four constants work the same way.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (_members.StaticFields.GetObjectValue ("CATALOG.Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("COMMAND")]
			public static global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent Command {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (_members.StaticFields.GetObjectValue ("COMMAND.Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("EVENT")]
			public static global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent Event {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (_members.StaticFields.GetObjectValue ("EVENT.Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("INITIALIZATION")]
			public static global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent Initialization {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (_members.StaticFields.GetObjectValue ("INITIALIZATION.Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("VERSION")]
			public static global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent Version {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (_members.StaticFields.GetObjectValue ("VERSION.Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;").Handle, JniHandleOwnership.TransferLocalRef)!;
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

			/// <summary>
			/// Only code in this assembly can wrap a reference as this type; callers get constants
			/// through the static properties, ValueOf or Values.
			/// </summary>
			internal AldeRaPurchasingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <java-name>
			/// valueOf
			/// </java-name>
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;", "")]
			public static unsafe global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent ValueOf (string name)
			{
				// The name becomes a Java string local reference that is released in finally. A
				// name that matches no constant makes Java's valueOf throw
				// IllegalArgumentException, which surfaces here as an exception.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <java-name>
			/// values
			/// </java-name>
			[Register ("values", "()[Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;", "")]
			public static unsafe global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent[] Values ()
			{
				// The key joins the Java method name and its JNI signature with a dot, in the same
				// format as every other call in this file; null stands for no arguments.
				const string __id = "values.()[Lcom/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the returned Java array into a managed array of wrappers and,
				// through TransferLocalRef, takes over the array's local reference.
				return (global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent));
			}
		}

	}
}
