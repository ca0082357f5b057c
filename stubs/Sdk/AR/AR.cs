// Stand-in for the SDK's Java library: the AR module's checks, error and event kinds, and its
// module configuration.
using System.Collections.Generic;
using JavaVm;
using JavaVm.Platform;
using Sdk.Core;

namespace Sdk.AR
{
	[JavaClass ("com/unity3d/services/ar/ARError", Constants = new [] { "AR_NOT_SUPPORTED", "ARVIEW_NULL", "INVALID_VALUE", "ARCONFIG_INVALID" })]
	public sealed class ARError : JEnum
	{
	}

	[JavaClass ("com/unity3d/services/ar/AREvent", Constants = new [] { "AR_PLANES_ADDED", "AR_PLANES_UPDATED", "AR_PLANES_REMOVED", "AR_ANCHORS_UPDATED", "AR_FRAME_UPDATED", "AR_WINDOW_RESIZED", "AR_ERROR", "AR_SESSION_INTERRUPTED", "AR_SESSION_INTERRUPTION_ENDED" })]
	public sealed class AREvent : JEnum
	{
		/// <summary>The web app hears AR events in this category, by the constant's name.</summary>
		public const string Category = "AR";

		internal static void Send (string name, params object?[] values)
		{
			WebApp.SendEvent (Category, ValueOf<AREvent> (name).Name, values);
		}
	}

	[JavaClass ("com/unity3d/services/ar/ARCheck")]
	public class ARCheck : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public ARCheck ()
		{
		}

		[JavaMethod ("isFrameworkPresent", "()Z")]
		public static bool IsFrameworkPresent () => ArFramework.Present;
	}

	[JavaClass ("com/unity3d/services/ar/ARUtils")]
	public class ARUtils : JObject
	{
		public const int AR_CHECK_NOT_SUPPORTED = 0;
		public const int AR_CHECK_SUPPORTED = 1;
		public const int AR_CHECK_TRANSIENT = 2;

		[JavaMethod ("<init>", "()V")]
		public ARUtils ()
		{
		}

		/// <summary>
		/// In this stub the context is ignored and the answer comes only from the settable
		/// ArFramework flags, unlike ARCore, whose availability check takes the context.
		/// </summary>
		[JavaMethod ("isSupported", "(Landroid/content/Context;)I")]
		public static int IsSupported (Context? context)
		{
			if (!ARCheck.IsFrameworkPresent ())
				return AR_CHECK_NOT_SUPPORTED;
			return ArFramework.Availability switch {
				ArAvailability.Supported => AR_CHECK_SUPPORTED,
				ArAvailability.Checking => AR_CHECK_TRANSIENT,
				_ => AR_CHECK_NOT_SUPPORTED,
			};
		}

		/// <summary>Each configuration enum of the AR framework: { "Enum": { "CONSTANT": ordinal, … }, … }.</summary>
		[JavaMethod ("getConfigEnums", "()Lorg/json/JSONObject;")]
		public static JSONObject GetConfigEnums ()
		{
			var all = new JSONObject ();
			foreach (var e in ArFramework.ConfigEnums) {
				var constants = new JSONObject ();
				for (int i = 0; i < e.Value.Length; i++)
					constants.Put (e.Value [i], i);
				all.Put (e.Key, constants);
			}
			return all;
		}
	}

	[JavaClass ("com/unity3d/services/ar/configuration/ARModuleConfiguration")]
	public class ARModuleConfiguration : JObject, IAdsModuleConfiguration
	{
		[JavaMethod ("<init>", "()V")]
		public ARModuleConfiguration ()
		{
		}

		[JavaMethod ("getWebAppApiClassList", "()[Ljava/lang/Class;")]
		public JClass[] GetWebAppApiClassList () => new [] { Vm.ClassOf (typeof (Api.AR)) };

		/// <summary>The ad unit's view name → the class of the view it shows.</summary>
		[JavaMethod ("getAdUnitViewHandlers", "()Ljava/util/Map;")]
		public Dictionary<string, object?> GetAdUnitViewHandlers () => new () { ["arview"] = Vm.ClassOf (typeof (View.ARView)) };

		[JavaMethod ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool InitModuleState (Configuration? configuration) => true;

		[JavaMethod ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool InitCompleteState (Configuration? configuration) => true;

		/// <summary>Initialization failed: no ad unit shows, so no AR view stays current.</summary>
		[JavaMethod ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool InitErrorState (Configuration? configuration, string? state, string? message)
		{
			View.ARView.Current = null;
			return true;
		}

		[JavaMethod ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool ResetState (Configuration? configuration)
		{
			View.ARView.Current = null;
			return true;
		}
	}
}
