using System;
using Android.Runtime;

namespace Com.Unity3d.Ads
{
	/// <java-name>com/unity3d/ads/IAldeRaListener</java-name>
	[global::Android.Runtime.Register("com/unity3d/ads/IAldeRaListener", "", "Com.Unity3d.Ads.IAldeRaListenerInvoker")]
	public interface IAldeRaListener : IJavaObject
	{
		/// <java-name>onAldeRaError</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">com.unity3d.ads.AldeRa.AldeRaError</parameter>
		/// <parameter name="p1">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaError", "(Lcom/unity3d/ads/AldeRa$AldeRaError;Ljava/lang/String;)V", "GetOnAldeRaError_Lcom_unity3d_ads_AldeRa_AldeRaError_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaListenerInvoker, AldeRa")]
		void OnAldeRaError(global::Com.Unity3d.Ads.AldeRa.AldeRaError p0, global::System.String p1);

		/// <java-name>onAldeRaFinish</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">com.unity3d.ads.AldeRa.FinishState</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaFinish", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V", "GetOnAldeRaFinish_Ljava_lang_String_Lcom_unity3d_ads_AldeRa_FinishState_Handler:Com.Unity3d.Ads.IAldeRaListenerInvoker, AldeRa")]
		void OnAldeRaFinish(global::System.String p0, global::Com.Unity3d.Ads.AldeRa.FinishState p1);

		/// <java-name>onAldeRaReady</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaReady", "(Ljava/lang/String;)V", "GetOnAldeRaReady_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaListenerInvoker, AldeRa")]
		void OnAldeRaReady(global::System.String p0);

		/// <java-name>onAldeRaStart</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register("onAldeRaStart", "(Ljava/lang/String;)V", "GetOnAldeRaStart_Ljava_lang_String_Handler:Com.Unity3d.Ads.IAldeRaListenerInvoker, AldeRa")]
		void OnAldeRaStart(global::System.String p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IAldeRaListener']"
}
