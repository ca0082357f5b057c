/*
 * Binds a Java callback that receives retrieved products as a single batch. Its java.util.List
 * argument is exposed as IList<Product>, and this is the listener type that
 * IPurchasingAdapter.RetrieveProducts accepts.
 */
using Android.Runtime;

namespace Com.Unity3d.Services.Purchasing.Core
{
	/// <summary>
	/// Register maps this interface to its Java path and names the invoker the runtime uses to wrap
	/// Java implementations.
	/// </summary>
	[global::Android.Runtime.Register("com/unity3d/services/purchasing/core/IRetrieveProductsListener", "", "Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker")]
	public interface IRetrieveProductsListener : global::Android.Runtime.IJavaObject
	{
		/// <java-name>onProductsRetrieved</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.util.List</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onProductsRetrieved", "(Ljava/util/List;)V", "GetOnProductsRetrieved_Ljava_util_List_Handler:Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker, AldeRa")]
		void OnProductsRetrieved(global::System.Collections.Generic.IList<global::Com.Unity3d.Services.Purchasing.Core.Product> p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/interface[@name='IRetrieveProductsListener']"
}
