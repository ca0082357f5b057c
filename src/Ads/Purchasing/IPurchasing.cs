/*
 * Binds a Java callback interface with four methods, named for a product catalog, a purchasing
 * version, purchasing initialization and a purchasing command that carries one string. Three of
 * the four take no arguments, so those calls deliver nothing beyond the fact that they happened.
 * None of them returns a value, so an implementer must report any result by other means.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Purchasing
{
	/// <summary>
	/// The JNI type path here must match the Java interface exactly, and the invoker type named
	/// third is found by name in the AldeRa assembly, which each method's handler string also names
	/// after its comma.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/ads/purchasing/IPurchasing", "", "Com.Unity3d.Ads.Purchasing.IPurchasingInvoker")]
	public interface IPurchasing : global::Android.Runtime.IJavaObject
	{
		/// <java-name>onGetProductCatalog</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onGetProductCatalog", "()V", "GetOnGetProductCatalogHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, AldeRa")]
		void OnGetProductCatalog ();

		/// <java-name>onGetPurchasingVersion</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onGetPurchasingVersion", "()V", "GetOnGetPurchasingVersionHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, AldeRa")]
		void OnGetPurchasingVersion ();

		/// <java-name>onInitializePurchasing</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onInitializePurchasing", "()V", "GetOnInitializePurchasingHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, AldeRa")]
		void OnInitializePurchasing ();

		/// <java-name>onPurchasingCommand</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onPurchasingCommand", "(Ljava/lang/String;)V", "GetOnPurchasingCommand_Ljava_lang_String_Handler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, AldeRa")]
		void OnPurchasingCommand (global::System.String p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.purchasing']/interface[@name='IPurchasing']"
}
