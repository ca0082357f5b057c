/*
 * Binds a Java adapter with two operations, a purchase and a product lookup, neither of which
 * returns a value. Each instead receives a listener from this document. OnPurchase gets an
 * ITransactionListener whose completion or error callback carries the outcome, and
 * RetrieveProducts gets an IRetrieveProductsListener that receives the product list. An
 * implementer therefore reports back through the listener it is handed rather than through a
 * return value.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Purchasing.Core
{
	/// <summary>
	/// The java.util.Map parameter of OnPurchase surfaces here as IDictionary&lt;string,
	/// Java.Lang.Object&gt;, so its values arrive as Java objects that an implementer must cast or
	/// convert before use.
	/// </summary>
	[global::Android.Runtime.Register("com/unity3d/services/purchasing/core/IPurchasingAdapter", "", "Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker")]
	public interface IPurchasingAdapter : global::Android.Runtime.IJavaObject
	{

		/// <java-name>onPurchase</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.services.purchasing.core.ITransactionListener</parameter>
		/// <parameter name="p2">java.util.Map</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onPurchase", "(Ljava/lang/String;Lcom/unity3d/services/purchasing/core/ITransactionListener;Ljava/util/Map;)V", "GetOnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, AldeRa")]
		void OnPurchase(string p0, global::Com.Unity3d.Services.Purchasing.Core.ITransactionListener p1, global::System.Collections.Generic.IDictionary<string, Java.Lang.Object> p2);

		/// <java-name>retrieveProducts</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">com.unity3d.services.purchasing.core.IRetrieveProductsListener</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("retrieveProducts", "(Lcom/unity3d/services/purchasing/core/IRetrieveProductsListener;)V", "GetRetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, AldeRa")]
		void RetrieveProducts(global::Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListener p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.purchasing.core']/interface[@name='IPurchasingAdapter']"
}
