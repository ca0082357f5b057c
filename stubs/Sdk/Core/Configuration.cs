// Stand-in for the SDK's Java library: the core configuration types that the modules share.
using JavaVm;

namespace Sdk.Core
{
	[JavaClass ("com/unity3d/services/core/configuration/Configuration")]
	public class Configuration : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public Configuration ()
		{
		}
	}

	[JavaClass ("com/unity3d/services/core/configuration/IInitializationListener")]
	public interface IInitializationListener
	{
	}

	[JavaClass ("com/unity3d/services/core/configuration/IInitializationNotificationCenter")]
	public interface IInitializationNotificationCenter
	{
	}

	/// <summary>
	/// This stub declares no methods, unlike the Java interface, which declares
	/// getWebAppApiClassList and the resetState and init state methods.
	/// </summary>
	[JavaClass ("com/unity3d/services/core/configuration/IModuleConfiguration")]
	public interface IModuleConfiguration
	{
	}

	[JavaClass ("com/unity3d/services/ads/configuration/IAdsModuleConfiguration")]
	public interface IAdsModuleConfiguration : IModuleConfiguration
	{
	}
}
