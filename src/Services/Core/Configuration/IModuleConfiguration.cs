using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Core.Configuration
{
	/// <java-name>com/unity3d/services/core/configuration/IModuleConfiguration</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/core/configuration/IModuleConfiguration", "", "Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker")]
	public interface IModuleConfiguration : global::Android.Runtime.IJavaObject
	{

		/// <java-name>getWebAppApiClassList</java-name>
		/// <scope>abstract</scope>
		/// <returns>java.lang.Class[]</returns>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler:Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker, AldeRa")]
		global::Java.Lang.Class[] GetWebAppApiClassList ();

		/// <java-name>initCompleteState</java-name>
		/// <scope>abstract</scope>
		/// <returns>boolean</returns>
		/// <parameter name="p0">com.unity3d.services.core.configuration.Configuration</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler:Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker, AldeRa")]
		bool InitCompleteState (global::Com.Unity3d.Services.Core.Configuration.Configuration p0);

		/// <java-name>initErrorState</java-name>
		/// <scope>abstract</scope>
		/// <returns>boolean</returns>
		/// <parameter name="p0">com.unity3d.services.core.configuration.Configuration</parameter>
		/// <parameter name="p1">java.lang.String</parameter>
		/// <parameter name="p2">java.lang.String</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler:Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker, AldeRa")]
		bool InitErrorState (global::Com.Unity3d.Services.Core.Configuration.Configuration p0, string p1, string p2);

		/// <java-name>initModuleState</java-name>
		/// <scope>abstract</scope>
		/// <returns>boolean</returns>
		/// <parameter name="p0">com.unity3d.services.core.configuration.Configuration</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler:Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker, AldeRa")]
		bool InitModuleState (global::Com.Unity3d.Services.Core.Configuration.Configuration p0);

		/// <java-name>resetState</java-name>
		/// <scope>abstract</scope>
		/// <returns>boolean</returns>
		/// <parameter name="p0">com.unity3d.services.core.configuration.Configuration</parameter>
		/// <java-flags>public abstract </java-flags>
		[global::Android.Runtime.Register ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler:Com.Unity3d.Services.Core.Configuration.IModuleConfigurationInvoker, AldeRa")]
		bool ResetState (global::Com.Unity3d.Services.Core.Configuration.Configuration p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.core.configuration']/interface[@name='IModuleConfiguration']"
}
