using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Core.Request
{
	/// <java-name>com/unity3d/services/core/request/ISDKMetrics</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/core/request/ISDKMetrics", "", "Com.Unity3d.Services.Core.Request.ISDKMetricsInvoker")]
	public interface ISDKMetrics : global::Android.Runtime.IJavaObject
	{

		/// <java-name>sendEvent</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("sendEvent", "(Ljava/lang/String;)V", "GetSendEvent_Ljava_lang_String_Handler:Com.Unity3d.Services.Core.Request.ISDKMetricsInvoker, AldeRa")]
		void SendEvent (string p0);

		/// <java-name>sendEventWithTags</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">java.util.Map</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("sendEventWithTags", "(Ljava/lang/String;Ljava/util/Map;)V", "GetSendEventWithTags_Ljava_lang_String_Ljava_util_Map_Handler:Com.Unity3d.Services.Core.Request.ISDKMetricsInvoker, AldeRa")]
		void SendEventWithTags (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.core.request']/interface[@name='ISDKMetrics']"
}
