/*
 * Declares the .NET side of a Java listener that widens IAldeRaListener with a click callback and
 * a placement-state callback. An implementer must supply all six methods: the four inherited
 * error, finish, ready and start handlers plus the two here. Every callback returns void, so
 * nothing flows back to the Java caller through a return value.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Mediation
{
	/// <summary>
	/// Register binds this interface to the Java type path in its first argument; the third names
	/// the invoker type that the Xamarin.Android runtime uses to wrap a Java object as this
	/// interface, so renaming or moving either one breaks the binding at run time.
	/// </summary>
	[global::Android.Runtime.Register("com/unity3d/ads/mediation/IAldeRaExtendedListener", "", "Com.Unity3d.Ads.Mediation.IAldeRaExtendedListenerInvoker")]
	public interface IAldeRaExtendedListener : global::Com.Unity3d.Ads.IAldeRaListener
	{

		/// <java-name>onAldeRaClick</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaClick", "(Ljava/lang/String;)V", "GetOnAldeRaClick_Ljava_lang_String_Handler:Com.Unity3d.Ads.Mediation.IAldeRaExtendedListenerInvoker, AldeRa")]
		void OnAldeRaClick(global::System.String p0);
		/// <java-name>onAldeRaPlacementStateChanged</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.ads.AldeRa.PlacementState</parameter>
		/// <parameter name="p2">com.unity3d.ads.AldeRa.PlacementState</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$PlacementState;Lcom/unity3d/ads/AldeRa$PlacementState;)V", "GetOnAldeRaPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_PlacementState_Lcom_unity3d_ads_AldeRa_PlacementState_Handler:Com.Unity3d.Ads.Mediation.IAldeRaExtendedListenerInvoker, AldeRa")]
		void OnAldeRaPlacementStateChanged(global::System.String p0, global::Com.Unity3d.Ads.AldeRa.PlacementState p1, global::Com.Unity3d.Ads.AldeRa.PlacementState p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.mediation']/interface[@name='IAldeRaExtendedListener']"
}
