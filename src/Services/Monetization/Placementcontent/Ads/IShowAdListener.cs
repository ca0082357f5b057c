using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads
{
	/// <java-name>com/unity3d/services/monetization/placementcontent/ads/IShowAdListener</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", "", "Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker")]
	public interface IShowAdListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>onAdFinished</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.ads.AldeRa.FinishState</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V", "GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, AldeRa")]
		void OnAdFinished (string p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1);

		/// <java-name>onAdStarted</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onAdStarted", "(Ljava/lang/String;)V", "GetOnAdStarted_Ljava_lang_String_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, AldeRa")]
		void OnAdStarted (string p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.ads']/interface[@name='IShowAdListener']"
}
