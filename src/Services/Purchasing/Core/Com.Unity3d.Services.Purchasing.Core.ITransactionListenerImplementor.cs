/*
 * Bridges the Java transaction listener to .NET events: a Java peer object implementing
 * ITransactionListener receives each callback, wraps its one argument in the matching EventArgs
 * type, and raises that callback's handler field with the sender given at construction. The two
 * EventArgs types only hold the argument, and __IsEmpty reports whether no handler is attached.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Unity3d.Services.Purchasing.Core {
	/// <summary>
	/// Holds the TransactionDetails from a completion callback exactly as passed, so P0 is null
	/// whenever null was passed.
	/// </summary>
	public class TransactionCompleteEventArgs : global::System.EventArgs {

		public TransactionCompleteEventArgs (global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0)
		{
			this.p0 = p0;
		}

		global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0;

		public global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails P0 {
			get { return p0; }
		}
	}

	public class TransactionErrorEventArgs : global::System.EventArgs {

		public TransactionErrorEventArgs (global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0)
		{
			this.p0 = p0;
		}

		global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0;

		public global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered as a Java class so Java can hold this object and call it as a listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/unity3d/services/purchasing/core/ITransactionListenerImplementor")]
	internal sealed class ITransactionListenerImplementor : global::Java.Lang.Object, global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener {
		object sender;

		/// <summary>
		/// Creates the Java instance of the registered class through its no-argument constructor
		/// "()V", takes over the local reference, then finishes construction on that handle before
		/// storing the sender used as the event source.
		/// </summary>
		public ITransactionListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/services/purchasing/core/ITransactionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public global::System.EventHandler<global::Com.Unity3d.Services.Purchasing.Core.TransactionCompleteEventArgs> OnTransactionCompleteHandler;
#pragma warning restore 0649

		public void OnTransactionComplete (global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0)
		{
			// Reading the delegate into a local first means a handler removed between the check
			// and the call cannot cause a null call; with no handler attached the callback does
			// nothing.
			var __h = OnTransactionCompleteHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Services.Purchasing.Core.TransactionCompleteEventArgs (p0));
		}

#pragma warning disable 0649
		public global::System.EventHandler<global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorEventArgs> OnTransactionErrorHandler;
#pragma warning restore 0649

		public void OnTransactionError (global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0)
		{
			var __h = OnTransactionErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorEventArgs (p0));
		}

		/// <summary>
		/// True only when both handler fields are null; value itself must not be null.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Unity3d.Services.Purchasing.Core.ITransactionListenerImplementor value)
		{
			return value.OnTransactionCompleteHandler == null && value.OnTransactionErrorHandler == null;
		}
	}
}
