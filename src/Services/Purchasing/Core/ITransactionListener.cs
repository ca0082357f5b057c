/*
 * Binds the Java listener that a purchase reports to: IPurchasingAdapter.OnPurchase receives one
 * of these. Its two callbacks split the outcome into a success path carrying TransactionDetails
 * and a failure path carrying TransactionErrorDetails. Both return void, and nothing in the
 * interface ties them together, so whether one or both fire rests on the adapter that calls them.
 */
using Android.Runtime;

namespace Com.Unity3d.Services.Purchasing.Core
{
	/// <summary>
	/// Register's first argument must match the Java interface path exactly; the third names the
	/// invoker type the Xamarin.Android runtime uses when a Java object implementing this interface
	/// crosses into managed code.
	/// </summary>
	[global::Android.Runtime.Register("com/unity3d/services/purchasing/core/ITransactionListener", "", "Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker")]
	public interface ITransactionListener : global::Android.Runtime.IJavaObject
	{
		/// <java-name>onTransactionComplete</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">com.unity3d.services.purchasing.core.TransactionDetails</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V", "GetOnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, AldeRa")]
		void OnTransactionComplete(global::Com.Unity3d.Services.Purchasing.Core.TransactionDetails p0);

		/// <java-name>onTransactionError</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">com.unity3d.services.purchasing.core.TransactionErrorDetails</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V", "GetOnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, AldeRa")]
		void OnTransactionError(global::Com.Unity3d.Services.Purchasing.Core.TransactionErrorDetails p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/interface[@name='ITransactionListener']"
}
