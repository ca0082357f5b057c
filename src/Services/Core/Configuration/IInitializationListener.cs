using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Core.Configuration
{
	/// <java-name>com/unity3d/services/core/configuration/IInitializationListener</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/core/configuration/IInitializationListener", "", "Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker")]
	public interface IInitializationListener : global::Android.Runtime.IJavaObject
	{

		/// <java-name>onSdkInitializationFailed</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <parameter name="p0">java.lang.String</parameter>
		/// <parameter name="p1">int</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onSdkInitializationFailed", "(Ljava/lang/String;I)V", "GetOnSdkInitializationFailed_Ljava_lang_String_IHandler:Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker, AldeRa")]
		void OnSdkInitializationFailed (string? p0, int p1);

		/// <java-name>onSdkInitialized</java-name>
		/// <scope>abstract</scope>
		/// <returns>void</returns>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("onSdkInitialized", "()V", "GetOnSdkInitializedHandler:Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker, AldeRa")]
		void OnSdkInitialized ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.core.configuration']/interface[@name='IInitializationListener']"
}
