/*
 * Binds the Java class TransactionDetails and its nested Builder, so C# can assemble a transaction
 * record on the Java side. The flow is NewBuilder, then any number of WithReceipt and
 * WithTransactionId calls, then Build. Each call invokes the Java method of the same name through
 * its type's _members and wraps the returned object as a managed peer. The With methods return the
 * Builder that Java hands back, which callers chain on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionDetails", DoNotGenerateAcw=true)]
	public class TransactionDetails : global::Java.Lang.Object {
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

		protected TransactionDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("newBuilder", "()Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
			// A static Java call with no arguments, hence null for the argument pointer. The
			// returned local reference goes to GetObject, which releases it once the object is
			// wrapped.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Declared after the members that use it. This is fine because a static field initializer
		/// runs when the type is first used, before any of those bodies execute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionDetails", typeof (TransactionDetails));

		[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/TransactionDetails$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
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
			/// Internal, so Builders come only from NewBuilder or from the With methods' return
			/// values.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("build", "()Lcom/unity3d/services/purchasing/core/TransactionDetails;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/purchasing/core/TransactionDetails;";
				// Dispatches virtually on the Java object, so Java's own build runs on the wrapped
				// builder. The result arrives as a local reference that GetObject takes over.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withReceipt", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder WithReceipt (string? val)
			{
				const string __id = "withReceipt.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				// A null val becomes a null Java string. The local string is deleted in finally,
				// so it is freed whether the call returns or throws.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The result is wrapped as a Builder. If Java returns the same builder,
					// GetObject finds its existing peer, so a chain keeps one wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withTransactionId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder WithTransactionId (string? val)
			{
				const string __id = "withTransactionId.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;";
				// Same pattern as WithReceipt, carrying the transaction id instead.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			/// <summary>
			/// Inside Builder this shadows the outer _members, so Builder's lookups target the
			/// nested Java class. JNI writes that class name with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/TransactionDetails$Builder", typeof (TransactionDetails.Builder));
		}

	}
}
