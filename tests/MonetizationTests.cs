/*
 * Tests the monetization layer. The web app creates placement contents through the bridge from a
 * JSON object whose "type" picks the content class. It then sets their states and sends ready,
 * state-change, ad-started and ad-finished events, which reach the registered listeners. Web wraps
 * each bridge call with a callback id and returns the recorded reply; Create asserts that a
 * creation was answered OK. Contents are read back through static store calls keyed by placement
 * id, so each test uses its own "m-" prefixed ids.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Unity3d.Services;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Com.Unity3d.Services.Monetization;
using Com.Unity3d.Services.Monetization.Core.Configuration;
using Com.Unity3d.Services.Monetization.Core.Placementcontent;
using Com.Unity3d.Services.Monetization.Core.Properties;
using Com.Unity3d.Services.Monetization.Placementcontent.Ads;
using Com.Unity3d.Services.Monetization.Placementcontent.Core;
using Com.Unity3d.Services.Monetization.Placementcontent.Purchasing;
using Org.Json;
using Xunit;
using WebApp = Sdk.Core.WebApp;
using State = Com.Unity3d.Services.Monetization.UnityMonetization.PlacementContentState;
using Store = Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContents;
using WebContents = Com.Unity3d.Services.Monetization.Core.Api.PlacementContents;
using WebListener = Com.Unity3d.Services.Monetization.Core.Api.MonetizationListener;

namespace AldeRa.Tests
{
#pragma warning disable CS0618 // UnityMonetization is marked obsolete in the bindings
	public class MonetizationTests
	{
		/// <summary>
		/// The content is recorded only by its runtime class name, which is how the tests check
		/// which class a type produced.
		/// </summary>
		class Heard : Java.Lang.Object, IUnityMonetizationListener
		{
			public readonly List<string> Calls = new List<string> ();
			public void OnUnityServicesError (UnityServices.UnityServicesError e, string m) => Calls.Add ("error " + e + " " + m);
			public void OnPlacementContentReady (string p, PlacementContent c) => Calls.Add ("ready " + p + " " + c.GetType ().Name);
			public void OnPlacementContentStateChange (string p, PlacementContent c, State from, State to) => Calls.Add ("state " + p + " " + c.GetType ().Name + " " + from + " " + to);
		}

		/// <summary>
		/// Listener passed to Show; it records start and finish, with the finish state.
		/// </summary>
		class AdHeard : Java.Lang.Object, IShowAdListener
		{
			public readonly List<string> Calls = new List<string> ();
			public void OnAdStarted (string p) => Calls.Add ("started " + p);
			public void OnAdFinished (string p, Com.Unity3d.Ads.AldeRa.FinishState s) => Calls.Add ("finished " + p + " " + s);
		}

		/// <summary>
		/// Runs one bridge call with a fresh callback named id and returns the reply recorded under
		/// that id.
		/// </summary>
		static WebApp.Answer Web (string id, System.Action<WebViewCallback> call)
		{
			call (new WebViewCallback (id));
			return WebApp.AnswerTo (id);
		}

		/// <summary>
		/// The callback id is "create-" plus the placement id, and the JSON text is parsed into a
		/// JSONObject before the call.
		/// </summary>
		static void Create (string placementId, string json) =>
			Assert.Equal ("OK", Web ("create-" + placementId, cb => WebContents.CreatePlacementContent (placementId, new JSONObject (json), cb)).Status);

		/// <summary>
		/// TransferLocalRef hands the new local JNI reference to the returned wrapper.
		/// </summary>
		static Java.Lang.Object JavaString (string s) => Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString (s), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// MonetizationEnabled is cleared first, so the true read later comes from Initialize.
		/// Initialize stores the listener in both Listener fields without calling it.
		/// </summary>
		[Fact]
		public void InitializeKeepsTheListenerAndEnablesMonetization ()
		{
			var heard = new Heard ();
			ClientProperties.MonetizationEnabled = false;
			UnityMonetization.Initialize (new Android.App.Activity (), "game-m", heard);
			Assert.Same (heard, UnityMonetization.Listener);
			Assert.Same (heard, ClientProperties.Listener);
			Assert.True (ClientProperties.MonetizationEnabled);
			Assert.Empty (heard.Calls);
		}

		/// <summary>
		/// An empty or null game id gives the listener exactly one INVALID_ARGUMENT error and
		/// leaves monetization disabled.
		/// </summary>
		[Fact]
		public void InitializeWithoutGameIdReportsInvalidArgument ()
		{
			foreach (var gameId in new [] { "", null }) {
				var heard = new Heard ();
				ClientProperties.MonetizationEnabled = false;
				UnityMonetization.Initialize (new Android.App.Activity (), gameId, heard, true);
				Assert.Equal (new [] { "error INVALID_ARGUMENT gameId is null or empty" }, heard.Calls);
				Assert.False (ClientProperties.MonetizationEnabled);
			}
		}

		/// <summary>
		/// A created SHOW_AD content starts not ready and becomes ready when the web app sets
		/// READY. Sending a READY to WAITING state change then makes it not ready again, so the
		/// event itself updates the store.
		/// </summary>
		[Fact]
		public void WebAppContentsReachTheStoreAndTheListener ()
		{
			var heard = new Heard ();
			UnityMonetization.Listener = heard;
			Create ("m-ad", "{\"type\":\"SHOW_AD\"}");
			Assert.False (UnityMonetization.IsReady ("m-ad"));
			Web ("state", cb => WebContents.SetPlacementContentState ("m-ad", "READY", cb));
			Assert.True (UnityMonetization.IsReady ("m-ad"));
			Web ("ready", cb => WebListener.SendPlacementContentReady ("m-ad", cb));
			Web ("changed", cb => WebListener.SendPlacementContentStateChanged ("m-ad", "READY", "WAITING", cb));
			Assert.False (Store.IsReady ("m-ad"));
			Assert.Equal (new [] { "ready m-ad ShowAdPlacementContent", "state m-ad ShowAdPlacementContent READY WAITING" }, heard.Calls);
			ClientProperties.MonetizationEnabled = true;
			// The reply's single value is the flag's current value.
			Assert.Equal (new object [] { true }, Web ("enabled", WebListener.IsMonetizationEnabled).Values);

			// The factory makes each kind without storing it; the store puts, reads by class and removes.
			var kinds = new [] { "SHOW_AD", "PROMO_AD", "NO_FILL", "CUSTOM" }.Select (t =>
				PlacementContentResultFactory.Create ("m-kind", new Dictionary<string, Java.Lang.Object> { ["type"] = JavaString (t) }).GetType ().Name);
			// SHOW_AD and PROMO_AD map to their own classes; NO_FILL and CUSTOM both give the base
			// PlacementContent.
			Assert.Equal (new [] { "ShowAdPlacementContent", "PromoAdPlacementContent", "PlacementContent", "PlacementContent" }, kinds);
			Assert.Null (Store.GetPlacementContent ("m-kind"));
			var ad = UnityMonetization.GetPlacementContent ("m-ad");
			// Put returns null for an id with no earlier content; the same object is now stored
			// under a second id.
			Assert.Null (Store.PutPlacementContent ("m-copy", ad));
			Store.SetPlacementContentState ("m-copy", State.Ready);
			Assert.True (UnityMonetization.IsReady ("m-copy"));
			// DoNotTransfer means the wrapper does not take over the returned class reference.
			var adClass = Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.GetObjectClass (ad.Handle), JniHandleOwnership.DoNotTransfer);
			Assert.IsType<ShowAdPlacementContent> (UnityMonetization.GetPlacementContent ("m-copy", adClass));
			// m-ad and m-copy hold the same object, so the plain lookup and the lookup by class
			// give the same instance.
			Assert.Same (Store.GetPlacementContent ("m-copy"), Store.GetPlacementContent ("m-ad", adClass));
			Store.RemovePlacementContent ("m-copy");
			Assert.Null (Store.GetPlacementContent ("m-copy"));
		}

		/// <summary>
		/// Show sends a PLACEMENT_CONTENT SHOW event carrying the placement id. The started and
		/// finished events sent later by the web app go to the listener given to Show.
		/// </summary>
		[Fact]
		public void ShownAdReportsStartAndFinishToItsListener ()
		{
			Create ("m-show", "{\"type\":\"SHOW_AD\"}");
			var content = (ShowAdPlacementContent) UnityMonetization.GetPlacementContent ("m-show");
			var heard = new AdHeard ();
			// Cleared after Create, so LastEvent can only be the one Show sent.
			WebApp.Clear ();
			content.Show (new Android.App.Activity (), heard);
			Assert.Equal (new object [] { "m-show" }, WebApp.LastEvent ("PLACEMENT_CONTENT", "SHOW").Values);
			Web ("started", cb => WebContents.SendAdStarted ("m-show", cb));
			Web ("finished", cb => WebContents.SendAdFinished ("m-show", "SKIPPED", cb));
			Assert.Equal (new [] { "started m-show", "finished m-show SKIPPED" }, heard.Calls);
		}

		[Fact]
		public void NativePromoTellsTheWebAppAndItemsRoundTrip ()
		{
			// The extra JSON field "product" becomes part of the promo metadata read below.
			Create ("m-promo", "{\"type\":\"PROMO_AD\",\"product\":\"gems\"}");
			var adapter = new NativePromoAdapter ((PromoAdPlacementContent) UnityMonetization.GetPlacementContent ("m-promo"));
			Assert.Contains ("product=gems", adapter.PromoMetadata.ToString ());
			WebApp.Clear ();
			// Each adapter call sends a NATIVE_PROMO event named for the action with the placement
			// id. OnShown with no argument is reported as FULL.
			adapter.OnShown ();
			adapter.OnShown (NativePromoShowType.Preview);
			adapter.OnClicked ();
			adapter.OnClosed ();
			Assert.Equal (new [] { "SHOWN m-promo FULL", "SHOWN m-promo PREVIEW", "CLICKED m-promo", "CLOSED m-promo" },
				WebApp.Events.Where (e => e.Category == "NATIVE_PROMO").Select (e => e.Name + " " + string.Join (" ", e.Values)));

			// The builder round trip returns quantity as a long, 100L.
			var item = Item.NewBuilder ().WithItemId ("gems").WithQuantity (100).WithType ("premium").Build ();
			Assert.Equal (("gems", 100L, "premium"), (item.ItemId, item.Quantity, item.Type));
		}

		/// <summary>
		/// The module lists two bridge classes and returns true from all three init hooks for an
		/// empty Configuration. Its ResetState drops contents created earlier.
		/// </summary>
		[Fact]
		public void ModuleConfigurationListsTheBridgeAndResetForgetsContents ()
		{
			var module = new MonetizationModuleConfiguration ();
			Assert.Equal (new [] { "class com.unity3d.services.monetization.core.api.MonetizationListener", "class com.unity3d.services.monetization.core.api.PlacementContents" },
				module.GetWebAppApiClassList ().Select (c => c.ToString ()));
			var configuration = new Configuration ();
			Assert.True (module.InitModuleState (configuration) && module.InitCompleteState (configuration) && module.InitErrorState (configuration, "init", "failed"));
			Create ("m-reset", "{\"type\":\"CUSTOM\"}");
			Assert.True (module.ResetState (configuration));
			Assert.Null (UnityMonetization.GetPlacementContent ("m-reset"));
		}

		[Fact]
		public void WithoutListenerTheWebAppIsAnsweredListenerNull ()
		{
			// With no listener, listener events are answered with PLACEMENTCONTENT_LISTENER_NULL
			// and the placement id.
			ClientProperties.Listener = null;
			Create ("m-alone", "{\"type\":\"SHOW_AD\"}");
			var expected = new object [] { "PLACEMENTCONTENT_LISTENER_NULL", "m-alone" };
			Assert.Equal (expected, Web ("ready-alone", cb => WebListener.SendPlacementContentReady ("m-alone", cb)).Values);
			Assert.Equal (expected, Web ("changed-alone", cb => WebListener.SendPlacementContentStateChanged ("m-alone", "WAITING", "READY", cb)).Values);
			// The state is kept even though no listener hears of it.
			Assert.True (UnityMonetization.IsReady ("m-alone"));
			// Never shown: no show listener.
			Assert.Equal (expected, Web ("started-alone", cb => WebContents.SendAdStarted ("m-alone", cb)).Values);
		}

		/// <summary>
		/// Names must match exactly. BANNER, a missing type (reported as an empty value), "Ready"
		/// and "DONE" are all answered with errors. None of them creates content or makes m-named
		/// ready.
		/// </summary>
		[Fact]
		public void UnknownNamesAreAnsweredWithAnErrorAndChangeNothing ()
		{
			var answer = Web ("create-bad", cb => WebContents.CreatePlacementContent ("m-bad", new JSONObject ("{\"type\":\"BANNER\"}"), cb));
			Assert.Equal ("ERROR", answer.Status);
			Assert.Equal (new object [] { "INVALID_VALUE", "BANNER" }, answer.Values);
			Assert.Null (Store.GetPlacementContent ("m-bad"));
			Assert.Equal (new object [] { "INVALID_VALUE", "" }, Web ("create-untyped", cb => WebContents.CreatePlacementContent ("m-bad", new JSONObject ("{}"), cb)).Values);
			Create ("m-named", "{\"type\":\"SHOW_AD\"}");
			Assert.Equal ("ERROR", Web ("state-bad", cb => WebContents.SetPlacementContentState ("m-named", "Ready", cb)).Status);
			Assert.Equal ("ERROR", Web ("finish-bad", cb => WebContents.SendAdFinished ("m-named", "DONE", cb)).Status);
			Assert.False (Store.IsReady ("m-named"));
		}

		/// <summary>
		/// Setting a state for an id with no content leaves nothing readable: there is still no
		/// content, and the id is not ready.
		/// </summary>
		[Fact]
		public void UnknownPlacementHasNoContentAndIsNotReady ()
		{
			Store.SetPlacementContentState ("m-none", State.Ready);
			Assert.Null (UnityMonetization.GetPlacementContent ("m-none"));
			Assert.Null (Store.GetPlacementContent ("m-none"));
			Assert.False (UnityMonetization.IsReady ("m-none"));
			Assert.False (Store.IsReady ("m-none"));
		}
	}
#pragma warning restore CS0618
}
