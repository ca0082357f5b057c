// An example app and web app driving the AldeRa bindings on the stand-ins: it runs each feature once and prints what comes back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Com.Unity3d.Ads;
using Com.Unity3d.Ads.Mediation;
using Com.Unity3d.Ads.Purchasing;
using Com.Unity3d.Services;
using Com.Unity3d.Services.AR;
using Com.Unity3d.Services.AR.Configuration;
using Com.Unity3d.Services.AR.View;
using Com.Unity3d.Services.Ads.Load;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Com.Unity3d.Services.Monetization;
using Com.Unity3d.Services.Monetization.Core.Configuration;
using Com.Unity3d.Services.Monetization.Core.Placementcontent;
using Com.Unity3d.Services.Monetization.Core.Properties;
using Com.Unity3d.Services.Monetization.Placementcontent.Ads;
using Com.Unity3d.Services.Monetization.Placementcontent.Core;
using Com.Unity3d.Services.Monetization.Placementcontent.Purchasing;
using Com.Unity3d.Services.Purchasing;
using Com.Unity3d.Services.Purchasing.Core;
using Org.Json;
using Ads = Com.Unity3d.Ads.AldeRa;
using PurchasingEvent = Com.Unity3d.Ads.Purchasing.Purchasing.AldeRaPurchasingEvent;
using Store = Com.Unity3d.Services.Ads.Placement.Placement;
using WebApp = Sdk.Core.WebApp;
// The bridge classes that the web app calls.
using WebAR = Com.Unity3d.Services.AR.Api.AR;
using WebContents = Com.Unity3d.Services.Monetization.Core.Api.PlacementContents;
using WebListener = Com.Unity3d.Services.Ads.Api.Listener;
using WebMonetization = Com.Unity3d.Services.Monetization.Core.Api.MonetizationListener;
using WebPlacement = Com.Unity3d.Services.Ads.Api.Placement;
using WebPurchasing = Com.Unity3d.Services.Ads.Api.Purchasing;

#pragma warning disable CS0618 // marked obsolete in the bindings

// One activity and one Heard instance are shared by every section. Heard implements all the
// listener interfaces used below, so the same object goes to the initialize, load, monetization
// and show calls, and every callback prints under the same "listener" prefix.
var activity = new Activity ();
var heard = new Heard ();

// Each section opens with Events. It first prints and clears what the web app recorded during the
// previous section, and only then prints the new title, so every event line sits under the heading
// of the calls that produced it.
Events ("1. Initialize ads");
Ads.Initialize (activity, "example-game", true, heard);
Ads.Initialize (activity, "", true, heard); // also fails the first load in section 4

Events ("2. Ad events");
// The handler is kept in a variable because the -= further down must get this same delegate
// instance. A new lambda there would match nothing and leave the handler subscribed.
EventHandler<AldeRaReadyEventArgs> onReady = (s, e) => Print ("AldeRaReady event", e.P0);
// Heard is added as a listener directly. Subscribing AldeRaReady, by contrast, makes the binding
// create and register its own listener object, so each ready event below can print through both
// paths.
Ads.AddListener (heard);
Ads.AldeRaReady += onReady;
// Each Web line passes its lambda text as the callback id and prints the status and values
// answered to that id, giving one output line per bridge call.
Web (cb => WebListener.SendReadyEvent ("video", cb));
Web (cb => WebListener.SendStartEvent ("video", cb));
Web (cb => WebListener.SendFinishEvent ("video", "COMPLETED", cb));
Web (cb => WebListener.SendErrorEvent ("SHOW_ERROR", "no view", cb));
Web (cb => WebListener.SendClickEvent ("video", cb));
Web (cb => WebListener.SendPlacementStateChangedEvent ("video", "WAITING", "READY", cb));
// The finish event is sent a second time with another state string, so both answers can be
// compared in the output.
Web (cb => WebListener.SendFinishEvent ("video", "DONE", cb));
// Removing the AldeRaReady handler lets the binding unregister its listener object once that
// object reports no handlers left. With Heard removed as well, the last ready event shows what is
// printed after both registrations are withdrawn.
Ads.RemoveListener (heard);
Ads.AldeRaReady -= onReady;
Console.WriteLine ("  (removed)");
Web (cb => WebListener.SendReadyEvent ("video", cb));

Events ("3. Placement state");
Store.Reset ();
Web (cb => WebPlacement.SetDefaultPlacement ("video", cb));
Web (cb => WebPlacement.SetDefaultBannerPlacement ("banner", cb));
// Video's state goes through the bridge while banner's is set directly on Store. The loop then
// reads back both, plus one id that was never set.
Web (cb => WebPlacement.SetPlacementState ("video", "READY", cb));
Store.SetPlacementState ("banner", "WAITING");
Print ("defaults", Store.DefaultPlacement, Store.DefaultBannerPlacement, Store.IsReady, Store.PlacementState);
// "nowhere" never receives a state, so its row shows what both queries return for an unknown
// placement id.
foreach (var id in new [] { "video", "banner", "nowhere" })
	Print (id, Store.InvokeIsReady (id), Store.GetPlacementState (id));

Events ("4. Load an ad");
// The same placement is loaded once before and once after the second Initialize with a game id, so
// Heard prints the two outcomes one after the other.
LoadModule.Instance.Load ("video", new AldeRaLoadOptions (), heard);
Ads.Initialize (activity, "example-game", true, heard);
LoadModule.Instance.Load ("video", new AldeRaLoadOptions (), heard);
LoadModule.Instance.Load ("banner", new AldeRaLoadOptions (), heard);

Events ("5. Ads purchasing bridge");
// AppPurchasing is installed before any purchasing bridge call because it is what answers them.
// After Events() flushes, the interface is set to null and the catalog request is repeated to show
// the answer without one.
Purchasing.Initialize (new AppPurchasing ());
Web (WebPurchasing.GetPromoCatalog);
Web (WebPurchasing.GetPromoVersion);
Web (WebPurchasing.InitializePurchasing);
Web (cb => WebPurchasing.InitiatePurchasingCommand ("restore", cb));
Events ();
WebPurchasing.SetPurchasingInterface (null);
Console.WriteLine ("  (no interface)");
Web (WebPurchasing.GetPromoCatalog);

Events ("6. Initialize monetization");
UnityMonetization.Initialize (activity, "example-game", heard);
// This is a reference comparison: true means Initialize kept the very Heard object it was given.
Print ("listener kept, enabled", UnityMonetization.Listener == heard, ClientProperties.MonetizationEnabled);
UnityMonetization.Initialize (activity, "", heard, true);

Events ("7. Placement contents");
// Json swaps single quotes for double quotes, so each literal reaches the bridge as ordinary JSON.
// The three contents differ in their type field, and promo also carries a product.
Web (cb => WebContents.CreatePlacementContent ("rewarded", Json ("{'type':'SHOW_AD'}"), cb));
Web (cb => WebContents.CreatePlacementContent ("promo", Json ("{'type':'PROMO_AD','product':'gems'}"), cb));
Web (cb => WebContents.CreatePlacementContent ("empty", Json ("{'type':'NO_FILL'}"), cb));
Web (cb => WebContents.SetPlacementContentState ("rewarded", "READY", cb));
// "empty" is removed right after its creation, so its row in the loop shows the lookup for a
// removed id. The ?. turns a missing content into null, which Text prints as "null".
PlacementContents.RemovePlacementContent ("empty");
foreach (var id in new [] { "rewarded", "promo", "empty" })
	Print (id, UnityMonetization.GetPlacementContent (id)?.GetType ().Name, UnityMonetization.IsReady (id));
Web (cb => WebMonetization.SendPlacementContentReady ("rewarded", cb));
Web (cb => WebMonetization.SendPlacementContentStateChanged ("rewarded", "WAITING", "READY", cb));
Web (WebMonetization.IsMonetizationEnabled);

Events ("8. Show ad content");
((ShowAdPlacementContent) UnityMonetization.GetPlacementContent ("rewarded")).Show (activity, heard);
// Flushes what Show sent before the bridge reports start and finish, so the two groups print
// apart.
Events ();
Web (cb => WebContents.SendAdStarted ("rewarded", cb));
Web (cb => WebContents.SendAdFinished ("rewarded", "COMPLETED", cb));

Events ("9. Native promo");
// The same cast rule as above applies here, for "promo" and PromoAdPlacementContent.
var promo = new NativePromoAdapter ((PromoAdPlacementContent) UnityMonetization.GetPlacementContent ("promo"));
Print ("PromoMetadata", promo.PromoMetadata);
// OnShown runs once without and once with a show type, then the click and close follow. Events()
// then prints what the four calls sent.
promo.OnShown ();
promo.OnShown (NativePromoShowType.Preview);
promo.OnClicked ();
promo.OnClosed ();
Events ();
// Printing the three getters right after Build shows whether the builder values come back
// unchanged.
var item = Item.NewBuilder ().WithItemId ("gems").WithQuantity (100).WithType ("premium").Build ();
Print ("Item", item.ItemId, item.Quantity, item.Type);

Events ("10. Purchasing adapter");
// Billing is installed first so that the retrieve and purchase calls below run with it in place.
// Its replies reach the listeners it is handed.
UnityPurchasing.Adapter = new Billing ();
Sdk.Purchasing.PurchasingWebApp.RetrieveProducts ();
Sdk.Purchasing.PurchasingWebApp.Purchase ("gems");

Events ("11. Module configurations");
var config = new Configuration ();
// Both configurations go through the same interface calls on one shared Configuration, so their
// results print row for row.
foreach (var module in new IModuleConfiguration [] { new MonetizationModuleConfiguration (), new ARModuleConfiguration () }) {
	Print (module.GetType ().Name, module.GetWebAppApiClassList ());
	Print ("init, complete, error, reset", module.InitModuleState (config), module.InitCompleteState (config),
		module.InitErrorState (config, "init", "failed"), module.ResetState (config));
}
Print ("AdUnitViewHandlers", new ARModuleConfiguration ().AdUnitViewHandlers);

Events ("12. AR checks");
// The second value is a bool comparing the IsSupported result against ArCheckSupported, rather
// than the raw result.
Print ("IsFrameworkPresent, IsSupported is ArCheckSupported", ARCheck.IsFrameworkPresent, ARUtils.IsSupported (activity) == ARUtils.ArCheckSupported);
Print ("ConfigEnums", ARUtils.ConfigEnums);
Print ("ARError", ARError.Values ());
Print ("AREvent", AREvent.Values ());

Events ("13. AR view");
// Sixteen values with ones on the diagonal of a four by four layout, passed to both the direct
// AddAnchor and the bridge AddAnchor.
const string identity = "1,0,0,0,0,1,0,0,0,0,1,0,0,0,0,1";
var view = new ARView (activity) { ArNear = 0.5f, ArFar = 50f, ShowCameraFrame = false };
// The surface callbacks are driven by hand, with null arguments and a 640 by 480 size, before the
// session calls.
view.OnSurfaceCreated (null, null);
view.OnSurfaceChanged (null, 640, 480);
view.PauseSession ();
view.RestartSession (Json ("{'Focus':1}"));
view.AddAnchor ("a", identity);
Events ();
// Java.Lang.Double wraps 20 because this bridge method takes a Java object, not a C# double.
Web (cb => WebAR.SetDepthFar (new Java.Lang.Double (20), cb));
Web (cb => WebAR.AddAnchor ("b", identity, cb));
Web (WebAR.AdvanceFrame);
Web (WebAR.SwapBuffers);
Events ();
Print ("ArNear, ArFar, ShowCameraFrame", view.ArNear, view.ArFar, view.ShowCameraFrame);
// With Current set to null, the AdvanceFrame below is answered with no view in place.
Sdk.AR.View.ARView.Current = null;
Console.WriteLine ("  (no view)");
Web (WebAR.AdvanceFrame);
// Load runs with the same source and two different type values, so both results print side by
// side.
Print ("ShaderLoader.Load", ShaderLoader.Load ("void main () { }", 0x8B31), ShaderLoader.Load ("void main () { }", 0x1234));
Print ("CheckGLError", ShaderLoader.CheckGLError ("bad type"));

// TrimEnd drops the space left when the values render empty. For example, Print("x") gives "  x:"
// rather than "  x: ".
static void Print (string label, params object [] values) => Console.WriteLine (("  " + label + ": " + Text (values)).TrimEnd ());

// The arm order matters. A string is also an IEnumerable of char and a dictionary also enumerates,
// so both must match before the IEnumerable arm, or "ab" would print as "a b". Nested values
// recurse, so a list holding 1 and null prints "1 null".
static string Text (object value) => value switch {
	null => "null",
	string s => s,
	IDictionary d => "{" + string.Join (", ", d.Keys.Cast<object> ().Select (k => k + "=" + Text (d [k]))) + "}",
	IEnumerable e => string.Join (" ", e.Cast<object> ().Select (Text)),
	_ => value.ToString (),
};

// The web app calls a bridge method; the answer to its callback is printed.
static void Web (Action<WebViewCallback> bridge, [CallerArgumentExpression ("bridge")] string call = "")
{
	// Answers are cleared first, so AnswerTo can only find what was answered to this call.
	WebApp.Answers.Clear ();
	// The callback id is the caller's argument text taken by CallerArgumentExpression. For
	// example, it is "cb => WebListener.SendStartEvent ("video", cb)" for a lambda or
	// "WebPurchasing.GetPromoCatalog" for a method group.
	bridge (new WebViewCallback (call));
	// The "cb => " prefix is cut from the label so lambdas and method groups print alike. When no
	// answer came, both ?. lookups give null and print "null".
	Print (call.Replace ("cb => ", ""), WebApp.AnswerTo (call)?.Status, WebApp.AnswerTo (call)?.Values);
}

// The web app's JSON, written with ' for ".
static JSONObject Json (string json) => new JSONObject (json.Replace ('\'', '"'));

// The events the SDK sent the web app since the last look, then a title.
static void Events (string title = null)
{
	// The events recorded since the last Clear print in order, then Clear empties the list so the
	// next flush starts fresh.
	foreach (var e in WebApp.Events)
		Print ("event " + e.Category + " " + e.Name, e.Values);
	WebApp.Clear ();
	if (title != null)
		Console.WriteLine (title);
}

// The app's listeners: each call the SDK makes is printed with its arguments.
class Heard : Java.Lang.Object, IAldeRaInitializationListener, IAldeRaExtendedListener, IAldeRaLoadListener, IUnityMonetizationListener, IShowAdListener
{
	/// <summary>
	/// CallerMemberName fills call with the implementing method's name, and null arguments are
	/// filtered out. So OnInitializationComplete prints "  listener OnInitializationComplete:" once
	/// TrimEnd removes the trailing space, and a null placement id vanishes instead of printing.
	/// </summary>
	static void Say (object a = null, object b = null, object c = null, [CallerMemberName] string call = "") =>
		Console.WriteLine (("  listener " + call + ": " + string.Join (" ", new [] { a, b, c }.Where (x => x != null))).TrimEnd ());
	public void OnInitializationComplete () => Say ();
	public void OnInitializationFailed (Ads.AldeRaInitializationError e, string m) => Say (e, m);
	public void OnAldeRaReady (string p) => Say (p);
	public void OnAldeRaStart (string p) => Say (p);
	public void OnAldeRaFinish (string p, Ads.FinishState s) => Say (p, s);
	public void OnAldeRaError (Ads.AldeRaError e, string m) => Say (e, m);
	public void OnAldeRaClick (string p) => Say (p);
	public void OnAldeRaPlacementStateChanged (string p, Ads.PlacementState from, Ads.PlacementState to) => Say (p, from, to);
	public void OnAldeRaAdLoaded (string p) => Say (p);
	public void OnAldeRaFailedToLoad (string p) => Say (p);
	public void OnUnityServicesError (UnityServices.UnityServicesError e, string m) => Say (e, m);
	/// <summary>
	/// Prints the content's runtime type name instead of the object itself.
	/// </summary>
	public void OnPlacementContentReady (string p, PlacementContent c) => Say (p, c.GetType ().Name);
	public void OnPlacementContentStateChange (string p, PlacementContent c, UnityMonetization.PlacementContentState from, UnityMonetization.PlacementContentState to) => Say (p, from, to);
	public void OnAdStarted (string p) => Say (p);
	public void OnAdFinished (string p, Ads.FinishState s) => Say (p, s);
}

// The app's purchasing hook: answers each request through Purchasing.DispatchReturnEvent.
class AppPurchasing : Java.Lang.Object, IPurchasing
{
	/// <summary>
	/// The event code is the constant's position in Values(), so it follows the Java enum's
	/// declaration order. Array.IndexOf gives -1 for a constant it does not find.
	/// </summary>
	static void Reply (PurchasingEvent e, string payload) => Purchasing.DispatchReturnEvent (Array.IndexOf (PurchasingEvent.Values (), e), payload);
	public void OnGetProductCatalog () => Reply (PurchasingEvent.Catalog, "gems");
	public void OnGetPurchasingVersion () => Reply (PurchasingEvent.Version, "v1");
	public void OnInitializePurchasing () => Reply (PurchasingEvent.Initialization, "ready");
	public void OnPurchasingCommand (string command) => Reply (PurchasingEvent.Command, "heard " + command);
}

// A billing stand-in, not a store: it lists one product and answers EVERY purchase unpaid
// (OnTransactionError). It never completes a purchase.
class Billing : Java.Lang.Object, IPurchasingAdapter
{
	/// <summary>
	/// Answers every product request with a one-item list: "gems" at 1.99.
	/// </summary>
	public void RetrieveProducts (IRetrieveProductsListener listener) =>
		listener.OnProductsRetrieved (new List<Product> { Product.NewBuilder ().WithProductId ("gems").WithLocalizedPrice (1.99).Build () });

	/// <summary>
	/// productId only goes into the error message, and extras are not read.
	/// </summary>
	public void OnPurchase (string productId, ITransactionListener listener, IDictionary<string, Java.Lang.Object> extras) =>
		listener.OnTransactionError (TransactionErrorDetails.NewBuilder ().WithExceptionMessage ("unpaid: " + productId).Build ());
}
