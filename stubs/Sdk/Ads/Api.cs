// Stand-in for the SDK's Java library: the ads bridge classes through which the web app sends ad
// events to the app's listeners and sets placements; each answers the web app's callback.
using JavaVm;
using Sdk.Core;

namespace Sdk.Ads.Api
{
	/// <summary>The error a bridge call answers with when a value names no constant of its enum.</summary>
	[JavaClass ("com/unity3d/services/ads/api/ApiError", Constants = new [] { "INVALID_VALUE" })]
	public sealed class ApiError : JEnum
	{
		/// <summary>Enum.valueOf; for an unknown name, answers the callback with INVALID_VALUE and gives false.</summary>
		internal static bool TryValueOf<T> (string? name, WebViewCallback callback, out T value) where T : JEnum
		{
			try {
				value = JEnum.ValueOf<T> (name);
				return true;
			} catch (JavaException e) when (e.JavaClass == "java/lang/IllegalArgumentException") {
				callback.Error (JEnum.ValueOf<ApiError> ("INVALID_VALUE"), name);
				value = null!;
				return false;
			}
		}
	}

	[JavaClass ("com/unity3d/services/ads/api/Listener")]
	public class Listener : JObject
	{
		const string PlacementSignature = "(Ljava/lang/String;)V";

		[JavaMethod ("<init>", "()V")]
		public Listener ()
		{
		}

		[JavaMethod ("sendReadyEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendReadyEvent (string? placementId, WebViewCallback callback)
		{
			// The listeners run here, one after another, before the callback is answered; the
			// SDK's Listener hands them to the UI thread and answers at once.
			foreach (var l in AldeRa.Listeners)
				Vm.Call (l, "onAldeRaReady", PlacementSignature, placementId);
			callback.Invoke ();
		}

		[JavaMethod ("sendStartEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendStartEvent (string? placementId, WebViewCallback callback)
		{
			foreach (var l in AldeRa.Listeners)
				Vm.Call (l, "onAldeRaStart", PlacementSignature, placementId);
			callback.Invoke ();
		}

		[JavaMethod ("sendFinishEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendFinishEvent (string? placementId, string? result, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (result, callback, out AldeRa.FinishState state))
				return;
			foreach (var l in AldeRa.Listeners)
				Vm.Call (l, "onAldeRaFinish", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V", placementId, state);
			callback.Invoke ();
		}

		[JavaMethod ("sendErrorEvent", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendErrorEvent (string? error, string? message, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (error, callback, out AldeRa.AldeRaError value))
				return;
			foreach (var l in AldeRa.Listeners)
				Vm.Call (l, "onAldeRaError", "(Lcom/unity3d/ads/AldeRa$AldeRaError;Ljava/lang/String;)V", value, message);
			callback.Invoke ();
		}

		/// <summary>Only extended listeners hear clicks.</summary>
		[JavaMethod ("sendClickEvent", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendClickEvent (string? placementId, WebViewCallback callback)
		{
			foreach (var l in AldeRa.Listeners)
				if (Vm.IsInstanceOf (l, "com/unity3d/ads/mediation/IAldeRaExtendedListener"))
					Vm.Call (l, "onAldeRaClick", PlacementSignature, placementId);
			callback.Invoke ();
		}

		/// <summary>Only extended listeners hear placement state changes.</summary>
		[JavaMethod ("sendPlacementStateChangedEvent", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendPlacementStateChangedEvent (string? placementId, string? oldState, string? newState, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (oldState, callback, out AldeRa.PlacementState from) || !ApiError.TryValueOf (newState, callback, out AldeRa.PlacementState to))
				return;
			foreach (var l in AldeRa.Listeners)
				if (Vm.IsInstanceOf (l, "com/unity3d/ads/mediation/IAldeRaExtendedListener"))
					Vm.Call (l, "onAldeRaPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$PlacementState;Lcom/unity3d/ads/AldeRa$PlacementState;)V", placementId, from, to);
			callback.Invoke ();
		}
	}

	[JavaClass ("com/unity3d/services/ads/api/Placement")]
	public class Placement : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public Placement ()
		{
		}

		[JavaMethod ("setDefaultPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SetDefaultPlacement (string? placement, WebViewCallback callback)
		{
			Ads.Placement.SetDefaultPlacement (placement);
			callback.Invoke ();
		}

		[JavaMethod ("setDefaultBannerPlacement", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SetDefaultBannerPlacement (string? placement, WebViewCallback callback)
		{
			Ads.Placement.SetDefaultBannerPlacement (placement);
			callback.Invoke ();
		}

		[JavaMethod ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SetPlacementState (string? placement, string? placementState, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (placementState, callback, out AldeRa.PlacementState _))
				return;
			Ads.Placement.SetPlacementState (placement, placementState);
			callback.Invoke ();
		}
	}
}
