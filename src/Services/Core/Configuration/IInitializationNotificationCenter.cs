using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Core.Configuration
{
	/// <java-name>com/unity3d/services/core/configuration/IInitializationNotificationCenter</java-name>
	[global::Android.Runtime.Register ("com/unity3d/services/core/configuration/IInitializationNotificationCenter", "", "Com.Unity3d.Services.Core.Configuration.IInitializationNotificationCenterInvoker")]
	public interface IInitializationNotificationCenter : global::Android.Runtime.IJavaObject
	{
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.core.configuration']/interface[@name='IInitializationNotificationCenter']"
}
