// Stand-in for the SDK's Java library: the module that loads ads for placements and tells each
// load's listener whether it loaded.
using System.Collections.Generic;
using JavaVm;
using Sdk.Core;

namespace Sdk.Ads
{
	[JavaClass ("com/unity3d/services/ads/load/LoadModule")]
	public class LoadModule : JObject, IInitializationListener
	{
		const string ResultSignature = "(Ljava/lang/String;Ljava/lang/String;)V";

		enum SdkState { NotInitialized, Initialized, Failed }

		static LoadModule? instance;

		/// <summary>The configuration last set, and the web app's last answer to a load.</summary>
		public static Configuration? Configuration { get; private set; }

		public static CallbackStatus? LoadStatus { get; private set; }

		SdkState sdkState;
		int lastListenerId;
		// The listeners of loads not yet settled, by the id the module gave them.
		readonly Dictionary<string, object?> listeners = new Dictionary<string, object?> ();
		// Loads asked before the SDK was initialized.
		readonly List<(string? PlacementId, string ListenerId)> waiting = new List<(string?, string)> ();

		/// <summary>
		/// The stand-in has no notification center to register with: AldeRa.initialize tells the
		/// module returned by getInstance itself.
		/// </summary>
		[JavaMethod ("<init>", "(Lcom/unity3d/services/core/configuration/IInitializationNotificationCenter;)V")]
		public LoadModule (object? initializationNotificationCenter)
		{
		}

		[JavaMethod ("getInstance", "()Lcom/unity3d/services/ads/load/LoadModule;")]
		public static LoadModule GetInstance () => instance ??= new LoadModule (null);

		[JavaMethod ("setConfiguration", "(Lcom/unity3d/services/core/configuration/Configuration;)V")]
		public static void SetConfiguration (Configuration? configuration) => Configuration = configuration;

		[JavaMethod ("loadCallback", "(Lcom/unity3d/services/core/webview/bridge/CallbackStatus;)V")]
		public static void LoadCallback (CallbackStatus? status) => LoadStatus = status;

		/// <summary>Before initialization the load waits; after, a READY placement loads and any other fails.</summary>
		[JavaMethod ("load", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRaLoadOptions;Lcom/unity3d/ads/IAldeRaLoadListener;)V")]
		public void Load (string? placementId, AldeRaLoadOptions? options, object? listener)
		{
			var listenerId = "load-" + ++lastListenerId;
			listeners [listenerId] = listener;
			if (sdkState == SdkState.NotInitialized)
				waiting.Add ((placementId, listenerId));
			else
				Settle (placementId, listenerId);
		}

		[JavaMethod ("onSdkInitialized", "()V")]
		public void OnSdkInitialized ()
		{
			sdkState = SdkState.Initialized;
			SettleWaiting ();
		}

		[JavaMethod ("onSdkInitializationFailed", "(Ljava/lang/String;I)V")]
		public void OnSdkInitializationFailed (string? message, int code)
		{
			sdkState = SdkState.Failed;
			SettleWaiting ();
		}

		[JavaMethod ("sendAdLoaded", ResultSignature)]
		public void SendAdLoaded (string? placementId, string? listenerId) => Tell (listenerId, "onAldeRaAdLoaded", placementId);

		[JavaMethod ("sendAdFailedToLoad", ResultSignature)]
		public void SendAdFailedToLoad (string? placementId, string? listenerId) => Tell (listenerId, "onAldeRaFailedToLoad", placementId);

		void SettleWaiting ()
		{
			var all = waiting.ToArray ();
			waiting.Clear ();
			foreach (var (placementId, listenerId) in all)
				Settle (placementId, listenerId);
		}

		// Through Vm.Call, so that a managed subclass's overrides run.
		void Settle (string? placementId, string listenerId)
		{
			var loaded = sdkState == SdkState.Initialized && Placement.IsReady (placementId);
			Vm.Call (this, loaded ? "sendAdLoaded" : "sendAdFailedToLoad", ResultSignature, placementId, listenerId);
		}

		void Tell (string? listenerId, string callback, string? placementId)
		{
			if (listenerId != null && listeners.Remove (listenerId, out var listener) && listener != null)
				Vm.Call (listener, callback, "(Ljava/lang/String;)V", placementId);
		}
	}
}
