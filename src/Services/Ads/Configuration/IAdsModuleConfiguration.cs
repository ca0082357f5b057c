/*
 * Declares the managed view of a Java ad-module configuration interface. It extends the core
 * module configuration contract with one read-only map from string keys to Java classes.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Ads.Configuration
{
	/// <java-name>com/unity3d/services/ads/configuration/IAdsModuleConfiguration</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/ads/configuration/IAdsModuleConfiguration", "", "Com.Unity3d.Services.Ads.Configuration.IAdsModuleConfigurationInvoker")]
	public interface IAdsModuleConfiguration : global::Com.Unity3d.Services.Core.Configuration.IModuleConfiguration
	{

		/// <java-name>getAdUnitViewHandlers</java-name>
		/// <scope>abstract</scope>
		/// <returns>java.util.Map&lt;java.lang.String, java.lang.Class&gt;</returns>
		/// <java-flags>public abstract </java-flags>
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? AdUnitViewHandlers {
			// Maps the getter to the Java method getAdUnitViewHandlers, which returns
			// java.util.Map. The connector string names the invoker handler the runtime binds when
			// Java calls an implementation.
			[global::Android.Runtime.Register ("getAdUnitViewHandlers", "()Ljava/util/Map;", "GetGetAdUnitViewHandlersHandler:Com.Unity3d.Services.Ads.Configuration.IAdsModuleConfigurationInvoker, AldeRa")]
			get;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.ads.configuration']/interface[@name='IAdsModuleConfiguration']"
}
