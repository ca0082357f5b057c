using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization
{
	/// <java-name>com/unity3d/services/monetization/IUnityMonetizationListener</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/IUnityMonetizationListener", "", "Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker")]
	public interface IUnityMonetizationListener : global::Com.Unity3d.Services.IUnityServicesListener
	{

		/// <java-name>onPlacementContentReady</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.services.monetization.placementcontent.core.PlacementContent</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)V", "GetOnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, AldeRa")]
		void OnPlacementContentReady (string p0, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1);

		/// <java-name>onPlacementContentStateChange</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.services.monetization.placementcontent.core.PlacementContent</parameter>
		/// <parameter name="p2">com.unity3d.services.monetization.UnityMonetization.PlacementContentState</parameter>
		/// <parameter name="p3">com.unity3d.services.monetization.UnityMonetization.PlacementContentState</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onPlacementContentStateChange", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "GetOnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, AldeRa")]
		void OnPlacementContentStateChange (string p0, global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState p2, global::Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState p3);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.monetization']/interface[@name='IUnityMonetizationListener']"
}
