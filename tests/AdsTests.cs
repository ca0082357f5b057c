/*
 * Exercises the ads layer through its web-app bridge. Each test drives bridge calls, such as
 * placement state changes and listener events, with a WebViewCallback named by an id. It then
 * reads the recorded reply through WebApp.AnswerTo and checks what the registered listeners and
 * events collected. The nested listener classes record each callback as a short string, so order
 * and arguments are compared in one assertion. Placement state is reached through static calls, so
 * tests that depend on it call Store.Reset and set their own states first. The load tests also
 * depend on whether initialization last completed or failed.
 */
using System.Collections.Generic;
using Com.Unity3d.Ads;
using Com.Unity3d.Ads.Mediation;
using Com.Unity3d.Services.Ads.Load;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Webview.Bridge;
using WebApp = Sdk.Core.WebApp;
using Xunit;
using Store = Com.Unity3d.Services.Ads.Placement.Placement;
using WebPlacement = Com.Unity3d.Services.Ads.Api.Placement;
using WebListener = Com.Unity3d.Services.Ads.Api.Listener;

namespace AldeRa.Tests
{
	public class AdsTests
	{
		/// <summary>
		/// Keeps only the last outcome. Success writes "complete"; failure writes the error and
		/// message joined by ": ", which the invalid-argument test matches exactly.
		/// </summary>
		class InitListener : Java.Lang.Object, IAldeRaInitializationListener
		{
			public string Result;
			public void OnInitializationComplete () => Result = "complete";
			public void OnInitializationFailed (Com.Unity3d.Ads.AldeRa.AldeRaInitializationError error, string message) => Result = error + ": " + message;
		}

		/// <summary>
		/// Records the four base callbacks in arrival order, each as its verb followed by its
		/// arguments separated by spaces, so a finish appears as "finish video COMPLETED".
		/// </summary>
		class Heard : Java.Lang.Object, IAldeRaListener
		{
			public readonly List<string> Calls = new List<string> ();
			public void OnAldeRaReady (string p) => Calls.Add ("ready " + p);
			public void OnAldeRaStart (string p) => Calls.Add ("start " + p);
			public void OnAldeRaFinish (string p, Com.Unity3d.Ads.AldeRa.FinishState s) => Calls.Add ("finish " + p + " " + s);
			public void OnAldeRaError (Com.Unity3d.Ads.AldeRa.AldeRaError e, string m) => Calls.Add ("error " + e + " " + m);
		}

		/// <summary>
		/// Adds click and state-change entries to the same list, so a test can check that an
		/// extended listener gets the base events plus these two while a plain one gets only the
		/// base ones.
		/// </summary>
		class ExtendedHeard : Heard, IAldeRaExtendedListener
		{
			public void OnAldeRaClick (string p) => Calls.Add ("click " + p);
			public void OnAldeRaPlacementStateChanged (string p, Com.Unity3d.Ads.AldeRa.PlacementState from, Com.Unity3d.Ads.AldeRa.PlacementState to) => Calls.Add ("state " + p + " " + from + " " + to);
		}

		/// <summary>
		/// A load that never settles leaves this list empty, which the pending-load test relies on.
		/// </summary>
		class LoadHeard : Java.Lang.Object, IAldeRaLoadListener
		{
			public readonly List<string> Calls = new List<string> ();
			public void OnAldeRaAdLoaded (string p) => Calls.Add ("loaded " + p);
			public void OnAldeRaFailedToLoad (string p) => Calls.Add ("failed " + p);
		}

		/// <summary>
		/// Built with a null argument, it records each placement passed to SendAdLoaded and then
		/// calls the base method. A load that reaches the listener through this override shows that
		/// the load path goes through SendAdLoaded.
		/// </summary>
		class OwnModule : LoadModule
		{
			public readonly List<string> Sent = new List<string> ();
			public OwnModule () : base (null) { }
			public override void SendAdLoaded (string placementId, string listenerId)
			{
				Sent.Add (placementId);
				base.SendAdLoaded (placementId, listenerId);
			}
		}

		/// <summary>
		/// Passes the game id through unchanged, so the null and empty cases reach the SDK's own
		/// check.
		/// </summary>
		static void Initialize (string gameId, InitListener listener) => Com.Unity3d.Ads.AldeRa.Initialize (new Android.App.Activity (), gameId, true, listener);

		/// <summary>
		/// Sets state through the bridge rather than the store, with callback id "set-" plus the
		/// placement; its reply is never checked.
		/// </summary>
		static void SetState (string placement, string state) => WebPlacement.SetPlacementState (placement, state, new WebViewCallback ("set-" + placement));

		/// <summary>
		/// With a non-empty game id, completion is reported before Initialize returns, since the
		/// result is checked on the very next line.
		/// </summary>
		[Fact]
		public void InitializeCompletes ()
		{
			var listener = new InitListener ();
			Initialize ("game-1", listener);
			Assert.Equal ("complete", listener.Result);
		}

		/// <summary>
		/// The empty string and null must both fail with the same message.
		/// </summary>
		[Fact]
		public void InitializeWithoutGameIdFailsAndFailsTheModulesLoads ()
		{
			foreach (var gameId in new [] { "", null }) {
				var listener = new InitListener ();
				Initialize (gameId, listener);
				Assert.Equal ("INVALID_ARGUMENT: gameId is null or empty", listener.Result);
			}
			// Reset so that the only state in the store is the READY set next. The shared
			// LoadModule.Instance must still fail the load, because the last initialization
			// failed.
			Store.Reset ();
			SetState ("video", "READY");
			var load = new LoadHeard ();
			LoadModule.Instance.Load ("video", new AldeRaLoadOptions (), load);
			Assert.Equal (new [] { "failed video" }, load.Calls);
		}

		/// <summary>
		/// One plain listener, one extended listener and one AldeRaReady handler hear each of the
		/// six web-app listener events, which are sent once each.
		/// </summary>
		[Fact]
		public void ListenersAndEventsHearTheWebApp ()
		{
			WebApp.Clear ();
			var plain = new Heard ();
			var extended = new ExtendedHeard ();
			var readyEvents = new List<string> ();
			// The handler keeps only the args' P0; the assertion below expects a single "video".
			System.EventHandler<AldeRaReadyEventArgs> onReady = (s, e) => readyEvents.Add (e.P0);
			Com.Unity3d.Ads.AldeRa.AddListener (plain);
			Com.Unity3d.Ads.AldeRa.AddListener (extended);
			Com.Unity3d.Ads.AldeRa.AldeRaReady += onReady;

			WebListener.SendReadyEvent ("video", new WebViewCallback ("ready"));
			WebListener.SendStartEvent ("video", new WebViewCallback ("start"));
			WebListener.SendFinishEvent ("video", "COMPLETED", new WebViewCallback ("finish"));
			// The error event carries no placement, only an error name and a message.
			WebListener.SendErrorEvent ("SHOW_ERROR", "no view", new WebViewCallback ("error"));
			WebListener.SendClickEvent ("video", new WebViewCallback ("click"));
			WebListener.SendPlacementStateChangedEvent ("video", "WAITING", "READY", new WebViewCallback ("state"));

			// Removing the listeners before the assertions keeps events sent by later tests out of
			// these lists.
			Com.Unity3d.Ads.AldeRa.RemoveListener (plain);
			Com.Unity3d.Ads.AldeRa.RemoveListener (extended);
			Com.Unity3d.Ads.AldeRa.AldeRaReady -= onReady;

			// The plain listener gets exactly these four in order. The extended one gets the same
			// four followed by click and state change.
			var common = new [] { "ready video", "start video", "finish video COMPLETED", "error SHOW_ERROR no view" };
			Assert.Equal (common, plain.Calls);
			Assert.Equal (new List<string> (common) { "click video", "state video WAITING READY" }, extended.Calls);
			Assert.Equal (new [] { "video" }, readyEvents);
			// Every bridge call is answered OK, including click and state change, which the plain
			// listener has no method for.
			foreach (var id in new [] { "ready", "start", "finish", "error", "click", "state" })
				Assert.Equal ("OK", WebApp.AnswerTo (id).Status);
		}

		/// <summary>
		/// Checks that an unknown finish-state name is answered with an error and reaches no
		/// listener, and that removing a listener or handler takes effect at once.
		/// </summary>
		[Fact]
		public void UnknownNamesAndRemovedListenersHearNothing ()
		{
			WebApp.Clear ();
			var kept = new Heard ();
			var removed = new Heard ();
			var firstEvents = new List<string> ();
			var secondEvents = new List<string> ();
			System.EventHandler<AldeRaReadyEventArgs> first = (s, e) => firstEvents.Add (e.P0);
			System.EventHandler<AldeRaReadyEventArgs> second = (s, e) => secondEvents.Add (e.P0);
			Com.Unity3d.Ads.AldeRa.AddListener (kept);
			Com.Unity3d.Ads.AldeRa.AddListener (removed);
			// removed is taken off before any event is sent, so it must hear nothing. Of the two
			// handlers, only second is left subscribed.
			Com.Unity3d.Ads.AldeRa.RemoveListener (removed);
			Com.Unity3d.Ads.AldeRa.AldeRaReady += first;
			Com.Unity3d.Ads.AldeRa.AldeRaReady += second;
			Com.Unity3d.Ads.AldeRa.AldeRaReady -= first;

			// "DONE" is not a finish state. The reply is ERROR with INVALID_VALUE and the name,
			// and kept gets no finish entry.
			WebListener.SendFinishEvent ("video", "DONE", new WebViewCallback ("bad"));
			WebListener.SendReadyEvent ("video", new WebViewCallback ("one"));
			// Unsubscribing second between the two ready events means it sees video but not
			// banner. kept, still registered, sees both.
			Com.Unity3d.Ads.AldeRa.AldeRaReady -= second;
			WebListener.SendReadyEvent ("banner", new WebViewCallback ("two"));
			Com.Unity3d.Ads.AldeRa.RemoveListener (kept);

			var bad = WebApp.AnswerTo ("bad");
			Assert.Equal ("ERROR", bad.Status);
			Assert.Equal (new object [] { "INVALID_VALUE", "DONE" }, bad.Values);
			Assert.Equal (new [] { "ready video", "ready banner" }, kept.Calls);
			Assert.Empty (removed.Calls);
			Assert.Empty (firstEvents);
			Assert.Equal (new [] { "video" }, secondEvents);
		}

		/// <summary>
		/// The store reflects what the bridge set. IsReady and PlacementState without an argument
		/// answer for the default placement, so moving video to WAITING turns IsReady false.
		/// </summary>
		[Fact]
		public void PlacementStoreAnswersForTheDefaultPlacement ()
		{
			WebApp.Clear ();
			Store.Reset ();
			WebPlacement.SetDefaultPlacement ("video", new WebViewCallback ("default"));
			WebPlacement.SetDefaultBannerPlacement ("banner", new WebViewCallback ("banner"));
			WebPlacement.SetPlacementState ("video", "READY", new WebViewCallback ("state"));

			Assert.Equal ("video", Store.DefaultPlacement);
			Assert.Equal ("banner", Store.DefaultBannerPlacement);
			Assert.True (Store.IsReady);
			Assert.Equal ("READY", Store.PlacementState.ToString ());
			Assert.True (Store.InvokeIsReady ("video"));
			foreach (var id in new [] { "default", "banner", "state" })
				Assert.Equal ("OK", WebApp.AnswerTo (id).Status);

			// This store call takes the state name as a string, like the bridge call, but sends no
			// reply.
			Store.SetPlacementState ("video", "WAITING");
			Assert.False (Store.IsReady);
			Assert.Equal ("WAITING", Store.GetPlacementState ("video").ToString ());
		}

		[Fact]
		public void UnknownPlacementsAndStatesAndResetLeaveNothingReady ()
		{
			WebApp.Clear ();
			Store.Reset ();
			SetState ("video", "READY");
			Store.DefaultPlacement = "video";

			// State names are matched by case: "Ready" is rejected and video stays READY.
			WebPlacement.SetPlacementState ("video", "Ready", new WebViewCallback ("bad"));
			Assert.Equal ("ERROR", WebApp.AnswerTo ("bad").Status);
			Assert.True (Store.InvokeIsReady ("video"));
			// A placement never set reports NOT_AVAILABLE and is not ready.
			Assert.Equal ("NOT_AVAILABLE", Store.GetPlacementState ("nowhere").ToString ());
			Assert.False (Store.InvokeIsReady ("nowhere"));

			// Reset clears the default placement as well as every state, so IsReady is false and
			// video is back to NOT_AVAILABLE.
			Store.Reset ();
			Assert.Null (Store.DefaultPlacement);
			Assert.False (Store.IsReady);
			Assert.Equal ("NOT_AVAILABLE", Store.GetPlacementState ("video").ToString ());
		}

		/// <summary>
		/// After a completed initialization, a Configuration and an Ok load callback, each load
		/// settles at once by its placement's state: READY gives loaded and WAITING gives failed.
		/// </summary>
		[Fact]
		public void LoadSettlesByPlacementState ()
		{
			Initialize ("game-1", new InitListener ());
			Store.Reset ();
			SetState ("video", "READY");
			SetState ("banner", "WAITING");
			LoadModule.SetConfiguration (new Configuration ());
			LoadModule.LoadCallback (CallbackStatus.Ok);

			var load = new LoadHeard ();
			LoadModule.Instance.Load ("video", new AldeRaLoadOptions (), load);
			LoadModule.Instance.Load ("banner", new AldeRaLoadOptions (), load);
			Assert.Equal (new [] { "loaded video", "failed banner" }, load.Calls);

			// A module built directly loads only after its own OnSdkInitialized. Its load passes
			// through the overridden SendAdLoaded, which records video and still reports loaded.
			var own = new OwnModule ();
			var ownLoad = new LoadHeard ();
			own.OnSdkInitialized ();
			own.Load ("video", new AldeRaLoadOptions (), ownLoad);
			Assert.Equal (new [] { "video" }, own.Sent);
			Assert.Equal (new [] { "loaded video" }, ownLoad.Calls);
		}

		/// <summary>
		/// Loads made before initialization stay pending with no callback and settle when
		/// OnSdkInitialized is called.
		/// </summary>
		[Fact]
		public void LoadsWaitForInitializationAndFailAfterAFailedOne ()
		{
			Store.Reset ();
			SetState ("video", "READY");
			var early = new LoadModule (null);
			var load = new LoadHeard ();
			early.Load ("video", new AldeRaLoadOptions (), load);
			Assert.Empty (load.Calls);
			early.OnSdkInitialized ();
			Assert.Equal (new [] { "loaded video" }, load.Calls);

			var failing = new LoadModule (null);
			var failed = new LoadHeard ();
			failing.Load ("video", new AldeRaLoadOptions (), failed);
			// The queued load fails when initialization fails, and the next load fails at once, so
			// the list holds two failed entries.
			failing.OnSdkInitializationFailed ("no network", 1);
			failing.Load ("video", new AldeRaLoadOptions (), failed);
			Assert.Equal (new [] { "failed video", "failed video" }, failed.Calls);
		}
	}
}
