// Stand-in for the SDK's Java library: the monetization bridge classes through which the web app
// makes placement contents, sets their state and reports what happens to them to the app's
// listeners, and the monetization module's configuration. Each bridge call answers its callback.
using System.Collections.Generic;
using JavaVm;
using JavaVm.Platform;
using Sdk.Ads.Api;
using Sdk.Core;
using FinishState = Sdk.Ads.AldeRa.FinishState;
using ResultType = Sdk.Monetization.PlacementContentResultFactory.PlacementContentResultType;
using State = Sdk.Monetization.UnityMonetization.PlacementContentState;
using Store = Sdk.Monetization.PlacementContents;

namespace Sdk.Monetization.Api
{
	static class Answers
	{
		/// <summary>The listener, else the callback is answered PLACEMENTCONTENT_LISTENER_NULL and null given.</summary>
		internal static object? Listener (object? listener, string? placementId, WebViewCallback callback)
		{
			if (listener == null)
				callback.Error (JEnum.ValueOf<PlacementContentListenerError> ("PLACEMENTCONTENT_LISTENER_NULL"), placementId);
			return listener;
		}
	}

	[JavaClass ("com/unity3d/services/monetization/core/api/MonetizationListener")]
	public class MonetizationListener : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public MonetizationListener ()
		{
		}

		[JavaMethod ("isMonetizationEnabled", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void IsMonetizationEnabled (WebViewCallback callback)
		{
			callback.Invoke (ClientProperties.IsMonetizationEnabled ());
		}

		[JavaMethod ("sendPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendPlacementContentReady (string? placementId, WebViewCallback callback)
		{
			if (Answers.Listener (ClientProperties.GetListener (), placementId, callback) is not object l)
				return;
			Vm.Call (l, "onPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)V",
				placementId, Store.GetPlacementContent (placementId));
			callback.Invoke ();
		}

		/// <summary>The store takes the new state whether or not a listener hears of it.</summary>
		[JavaMethod ("sendPlacementContentStateChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendPlacementContentStateChanged (string? placementId, string? previousState, string? newState, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (previousState, callback, out State previous) || !ApiError.TryValueOf (newState, callback, out State state))
				return;
			Store.SetPlacementContentState (placementId, state);
			if (Answers.Listener (ClientProperties.GetListener (), placementId, callback) is not object l)
				return;
			Vm.Call (l, "onPlacementContentStateChange", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V",
				placementId, Store.GetPlacementContent (placementId), previous, state);
			callback.Invoke ();
		}
	}

	[JavaClass ("com/unity3d/services/monetization/core/api/PlacementContents")]
	public class PlacementContents : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public PlacementContents ()
		{
		}

		/// <summary>Makes the content of the kind that the parameters' "type" names and stores it for the placement.</summary>
		[JavaMethod ("createPlacementContent", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void CreatePlacementContent (string placementId, JSONObject parameters, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (parameters.OptString ("type"), callback, out ResultType _))
				return;
			Store.PutPlacementContent (placementId, PlacementContentResultFactory.Create (placementId, new Dictionary<string, object?> (parameters.Map)));
			callback.Invoke ();
		}

		[JavaMethod ("setPlacementContentState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SetPlacementContentState (string? placementId, string? state, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (state, callback, out State value))
				return;
			Store.SetPlacementContentState (placementId, value);
			callback.Invoke ();
		}

		[JavaMethod ("sendAdStarted", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendAdStarted (string? placementId, WebViewCallback callback)
		{
			if (Answers.Listener (ShowListener (placementId), placementId, callback) is not object l)
				return;
			Vm.Call (l, "onAdStarted", "(Ljava/lang/String;)V", placementId);
			callback.Invoke ();
		}

		[JavaMethod ("sendAdFinished", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void SendAdFinished (string? placementId, string? finishState, WebViewCallback callback)
		{
			if (!ApiError.TryValueOf (finishState, callback, out FinishState state))
				return;
			if (Answers.Listener (ShowListener (placementId), placementId, callback) is not object l)
				return;
			Vm.Call (l, "onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRa$FinishState;)V", placementId, state);
			callback.Invoke ();
		}

		/// <summary>The listener of the last show of the placement's ad content.</summary>
		static object? ShowListener (string? placementId)
		{
			return (Store.GetPlacementContent (placementId) as ShowAdPlacementContent)?.ShowListener;
		}
	}

	[JavaClass ("com/unity3d/services/monetization/core/configuration/MonetizationModuleConfiguration")]
	public class MonetizationModuleConfiguration : JObject, IModuleConfiguration
	{
		[JavaMethod ("<init>", "()V")]
		public MonetizationModuleConfiguration ()
		{
		}

		/// <summary>The bridge classes that the web app may call for this module.</summary>
		[JavaMethod ("getWebAppApiClassList", "()[Ljava/lang/Class;")]
		public JClass[] GetWebAppApiClassList ()
		{
			return new [] { Vm.ClassOf (typeof (MonetizationListener)), Vm.ClassOf (typeof (PlacementContents)) };
		}

		[JavaMethod ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool InitModuleState (Configuration? configuration) => true;

		[JavaMethod ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool InitCompleteState (Configuration? configuration) => true;

		[JavaMethod ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z")]
		public bool InitErrorState (Configuration? configuration, string? state, string? message) => true;

		/// <summary>A reset forgets every placement content.</summary>
		[JavaMethod ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z")]
		public bool ResetState (Configuration? configuration)
		{
			Store.Clear ();
			return true;
		}
	}
}
