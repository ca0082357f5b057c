// Stand-in for the SDK's Java library: the monetization entry point, its client properties (the
// app's listener, whether monetization is on) and the services error that a failed start reports.
using JavaVm;
using JavaVm.Platform;

namespace Sdk.Monetization
{
	/// <summary>
	/// Starts the services and keeps the game id, the test mode, the app's listener and the
	/// monetization flag in static fields. A start with a null or empty game id calls the
	/// listener's onUnityServicesError with INVALID_ARGUMENT and does not turn monetization on, but
	/// the listener is stored either way. Readiness and placement content lookups are passed
	/// straight to PlacementContents.
	/// </summary>
	[JavaClass ("com/unity3d/services/UnityServices")]
	public class UnityServices : JObject
	{
		[JavaClass ("com/unity3d/services/UnityServices$UnityServicesError", Constants = new [] { "INVALID_ARGUMENT" })]
		public sealed class UnityServicesError : JEnum
		{
		}

		/// <summary>The game id of the last start that succeeded.</summary>
		public static string? GameId { get; private set; }

		public static bool TestMode { get; private set; }

		/// <summary>Starts the services; a null or empty game id is reported to the listener and gives false.</summary>
		internal static bool Initialize (Activity? activity, string? gameId, object? listener, bool testMode)
		{
			if (string.IsNullOrEmpty (gameId)) {
				if (listener != null)
					Vm.Call (listener, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V",
						JEnum.ValueOf<UnityServicesError> ("INVALID_ARGUMENT"), "gameId is null or empty");
				return false;
			}
			GameId = gameId;
			TestMode = testMode;
			return true;
		}
	}

	[JavaClass ("com/unity3d/services/IUnityServicesListener")]
	public interface IUnityServicesListener
	{
	}

	[JavaClass ("com/unity3d/services/monetization/IUnityMonetizationListener")]
	public interface IUnityMonetizationListener : IUnityServicesListener
	{
	}

	[JavaClass ("com/unity3d/services/monetization/UnityMonetization")]
	public class UnityMonetization : JObject
	{
		[JavaClass ("com/unity3d/services/monetization/UnityMonetization$PlacementContentState", Constants = new [] { "READY", "NOT_AVAILABLE", "DISABLED", "WAITING", "NO_FILL" })]
		public sealed class PlacementContentState : JEnum
		{
		}

		const string ContentType = "Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";

		[JavaMethod ("<init>", "()V")]
		public UnityMonetization ()
		{
		}

		[JavaMethod ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;")]
		public static object? GetListener () => ClientProperties.GetListener ();

		[JavaMethod ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V")]
		public static void SetListener (object? listener) => ClientProperties.SetListener (listener);

		[JavaMethod ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V")]
		public static void Initialize (Activity? activity, string? gameId, object? listener)
		{
			Initialize (activity, gameId, listener, false);
		}

		/// <summary>The listener is kept even when the start fails: it is the one told why.</summary>
		[JavaMethod ("initialize", "(Landroid/app/Activity;Ljava/lang/String;Lcom/unity3d/services/monetization/IUnityMonetizationListener;Z)V")]
		public static void Initialize (Activity? activity, string? gameId, object? listener, bool testMode)
		{
			ClientProperties.SetListener (listener);
			if (UnityServices.Initialize (activity, gameId, listener, testMode))
				ClientProperties.SetMonetizationEnabled (true);
		}

		[JavaMethod ("isReady", "(Ljava/lang/String;)Z")]
		public static bool IsReady (string? placementId) => PlacementContents.IsReady (placementId);

		[JavaMethod ("getPlacementContent", "(Ljava/lang/String;)" + ContentType)]
		public static PlacementContent? GetPlacementContent (string? placementId) => PlacementContents.GetPlacementContent (placementId);

		[JavaMethod ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)" + ContentType)]
		public static PlacementContent? GetPlacementContent (string? placementId, JClass? asClass) => PlacementContents.GetPlacementContent (placementId, asClass);
	}

	[JavaClass ("com/unity3d/services/monetization/core/properties/ClientProperties")]
	public class ClientProperties : JObject
	{
		static object? listener;
		static bool monetizationEnabled;

		[JavaMethod ("<init>", "()V")]
		public ClientProperties ()
		{
		}

		[JavaMethod ("getListener", "()Lcom/unity3d/services/monetization/IUnityMonetizationListener;")]
		public static object? GetListener () => listener;

		[JavaMethod ("setListener", "(Lcom/unity3d/services/monetization/IUnityMonetizationListener;)V")]
		public static void SetListener (object? value)
		{
			listener = value;
		}

		[JavaMethod ("isMonetizationEnabled", "()Z")]
		public static bool IsMonetizationEnabled () => monetizationEnabled;

		[JavaMethod ("setMonetizationEnabled", "(Z)V")]
		public static void SetMonetizationEnabled (bool value)
		{
			monetizationEnabled = value;
		}
	}
}
