/*
 * Binds a Java listener with a single error callback that receives a UnityServicesError value and
 * a string. The monetization listener in this document extends it, so its implementers must handle
 * this callback too.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services
{
	/// <summary>
	/// Register ties this type to its Java name for the runtime's type mapping; the invoker named
	/// third wraps Java objects that implement the interface when they reach managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/IUnityServicesListener", "", "Com.Unity3d.Services.IUnityServicesListenerInvoker")]
	public interface IUnityServicesListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>onUnityServicesError</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">com.unity3d.services.UnityServices.UnityServicesError</parameter>
		/// <parameter name="p1">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V", "GetOnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_Handler:Com.Unity3d.Services.IUnityServicesListenerInvoker, AldeRa")]
		void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, global::System.String p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services']/interface[@name='IUnityServicesListener']"
}
