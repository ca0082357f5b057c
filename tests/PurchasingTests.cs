/*
 * Tests the two purchasing paths. In the first, bridge calls reach the app's IPurchasing hook,
 * whose answers come back through DispatchReturnEvent as PURCHASING events. In the second,
 * PurchasingWebApp asks the adapter set on UnityPurchasing for products or a purchase, and the
 * outcome reaches the web app as PURCHASING_ADAPTER events. The purchasing interface and the
 * adapter are static settings that each test sets before using them. WebApp.Clear empties the
 * recorded events and replies first, so assertions read only that test's traffic.
 */
using System;
using System.Collections.Generic;
using Com.Unity3d.Ads.Purchasing;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Com.Unity3d.Services.Purchasing;
using Com.Unity3d.Services.Purchasing.Core;
using JavaVm;
using WebApp = Sdk.Core.WebApp;
using Xunit;
using AdsPurchasing = Com.Unity3d.Ads.Purchasing.Purchasing;
using PurchasingApi = Com.Unity3d.Services.Ads.Api.Purchasing;
using PurchasingWebApp = Sdk.Purchasing.PurchasingWebApp;

namespace AldeRa.Tests
{
	public class PurchasingTests
	{
		/// <summary>
		/// The event categories that the assertions filter on, one per path.
		/// </summary>
		const string AdsCategory = "PURCHASING";
		const string AdapterCategory = "PURCHASING_ADAPTER";

		// The app's purchasing hook: answers each request through Purchasing.DispatchReturnEvent.
		class AppPurchasing : Java.Lang.Object, IPurchasing
		{
			/// <summary>
			/// Prefixes every reply payload, so an event shows which registered hook answered.
			/// </summary>
			public readonly string Name;

			public AppPurchasing (string name)
			{
				Name = name;
			}

			/// <summary>
			/// DispatchReturnEvent takes the event as its position in Values(), found here with
			/// Array.IndexOf.
			/// </summary>
			static void Reply (AdsPurchasing.AldeRaPurchasingEvent e, string payload)
			{
				AdsPurchasing.DispatchReturnEvent (Array.IndexOf (AdsPurchasing.AldeRaPurchasingEvent.Values (), e), payload);
			}

			public void OnGetProductCatalog () => Reply (AdsPurchasing.AldeRaPurchasingEvent.Catalog, Name + ":catalog");
			public void OnGetPurchasingVersion () => Reply (AdsPurchasing.AldeRaPurchasingEvent.Version, Name + ":version");
			public void OnInitializePurchasing () => Reply (AdsPurchasing.AldeRaPurchasingEvent.Initialization, Name + ":init");
			/// <summary>
			/// The command text follows the name, so "buy" sent to hook a becomes "a:buy".
			/// </summary>
			public void OnPurchasingCommand (string command) => Reply (AdsPurchasing.AldeRaPurchasingEvent.Command, Name + ":" + command);
		}

		// A test's billing: it alone may complete a purchase, and only of a product it was told is paid.
		class TestAdapter : Java.Lang.Object, IPurchasingAdapter
		{
			/// <summary>
			/// Only a purchase of exactly this product id completes; every other purchase gets a
			/// transaction error, including any purchase while it is unset.
			/// </summary>
			public string Paid;
			/// <summary>
			/// When true, the listener receives null instead of the one-product list.
			/// </summary>
			public bool NoProducts;
			/// <summary>
			/// Keeps the extras of the last purchase so a test can see what reached the adapter.
			/// </summary>
			public IDictionary<string, Java.Lang.Object> Extras;

			public void RetrieveProducts (IRetrieveProductsListener listener)
			{
				listener.OnProductsRetrieved (NoProducts ? null : new List<Product> {
					Product.NewBuilder ().WithProductId ("gems").WithProductType ("consumable").WithLocalizedTitle ("Gems")
						.WithLocalizedDescription ("100 gems").WithLocalizedPrice (1.99).WithLocalizedPriceString ("1.99 EUR")
						.WithIsoCurrencyCode ("EUR").Build (),
				});
			}

			public void OnPurchase (string productId, ITransactionListener listener, IDictionary<string, Java.Lang.Object> extras)
			{
				Extras = extras;
				if (productId == Paid)
					listener.OnTransactionComplete (TransactionDetails.NewBuilder ().WithTransactionId ("tx-" + productId).WithReceipt ("receipt-" + productId).Build ());
				else
					listener.OnTransactionError (TransactionErrorDetails.NewBuilder ().WithExceptionMessage ("not paid: " + productId).Build ());
			}
		}

		/// <summary>
		/// Each of the four bridge calls is answered OK and sends one event whose first value is
		/// the hook's payload. The event name is the enum value's name, such as CATALOG.
		/// </summary>
		[Fact]
		public void WebAppCallsReachTheAppsPurchasingAndItsRepliesComeBackAsEvents ()
		{
			WebApp.Clear ();
			var app = new AppPurchasing ("a");
			AdsPurchasing.Initialize (app);
			Assert.Same (app, PurchasingApi.PurchaseInterface);

			PurchasingApi.GetPromoCatalog (new WebViewCallback ("p5-catalog"));
			PurchasingApi.GetPromoVersion (new WebViewCallback ("p5-version"));
			PurchasingApi.InitializePurchasing (new WebViewCallback ("p5-init"));
			PurchasingApi.InitiatePurchasingCommand ("buy", new WebViewCallback ("p5-command"));
			foreach (var id in new [] { "p5-catalog", "p5-version", "p5-init", "p5-command" })
				Assert.Equal ("OK", WebApp.AnswerTo (id).Status);
			Assert.Equal ("a:catalog", WebApp.LastEvent (AdsCategory, "CATALOG").Values [0]);
			Assert.Equal ("a:version", WebApp.LastEvent (AdsCategory, "VERSION").Values [0]);
			Assert.Equal ("a:init", WebApp.LastEvent (AdsCategory, "INITIALIZATION").Values [0]);
			Assert.Equal ("a:buy", WebApp.LastEvent (AdsCategory, "COMMAND").Values [0]);

			// Set through the bridge call, then through the field: each reaches the one set last.
			PurchasingApi.SetPurchasingInterface (new AppPurchasing ("b"));
			PurchasingApi.InitiatePurchasingCommand ("x", new WebViewCallback ("p5-b"));
			Assert.Equal ("b:x", WebApp.LastEvent (AdsCategory, "COMMAND").Values [0]);
			// Assigning the field directly replaces hook b just as the bridge setter replaced a.
			PurchasingApi.PurchaseInterface = new AppPurchasing ("c");
			PurchasingApi.InitiatePurchasingCommand ("y", new WebViewCallback ("p5-c"));
			Assert.Equal ("c:y", WebApp.LastEvent (AdsCategory, "COMMAND").Values [0]);
		}

		/// <summary>
		/// Each product field reaches the PRODUCTS_RETRIEVED event as a dictionary entry keyed by
		/// its camel-case name, and the price stays the double 1.99.
		/// </summary>
		[Fact]
		public void TheAdaptersProductsAndACompletedPurchaseReachTheWebApp ()
		{
			WebApp.Clear ();
			var adapter = new TestAdapter { Paid = "gems" };
			UnityPurchasing.Adapter = adapter;
			Assert.Same (adapter, UnityPurchasing.Adapter);

			PurchasingWebApp.RetrieveProducts ();
			var products = (List<object>) WebApp.LastEvent (AdapterCategory, "PRODUCTS_RETRIEVED").Values [0];
			var gems = (Dictionary<string, object>) Assert.Single (products);
			Assert.Equal ("gems", gems ["productId"]);
			Assert.Equal ("consumable", gems ["productType"]);
			Assert.Equal ("Gems", gems ["localizedTitle"]);
			Assert.Equal ("100 gems", gems ["localizedDescription"]);
			Assert.Equal (1.99, gems ["localizedPrice"]);
			Assert.Equal ("1.99 EUR", gems ["localizedPriceString"]);
			Assert.Equal ("EUR", gems ["isoCurrencyCode"]);

			// The int extra 2 reaches the adapter as a Java object whose text is "2". The
			// completion event carries product id, transaction id and receipt, in that order.
			PurchasingWebApp.Purchase ("gems", new Dictionary<string, object> { ["quantity"] = 2 });
			Assert.Equal ("2", adapter.Extras ["quantity"].ToString ());
			Assert.Equal (new object [] { "gems", "tx-gems", "receipt-gems" }, WebApp.LastEvent (AdapterCategory, "TRANSACTION_COMPLETE").Values);
		}

		/// <summary>
		/// With a null interface, each call is answered ERROR with PURCHASE_INTERFACE_NULL first,
		/// and no event at all is sent.
		/// </summary>
		[Fact]
		public void WithNoPurchasingInterfaceEveryCallIsAnsweredWithPurchaseInterfaceNull ()
		{
			WebApp.Clear ();
			PurchasingApi.SetPurchasingInterface (null);
			PurchasingApi.GetPromoCatalog (new WebViewCallback ("p5-null-catalog"));
			PurchasingApi.GetPromoVersion (new WebViewCallback ("p5-null-version"));
			PurchasingApi.InitializePurchasing (new WebViewCallback ("p5-null-init"));
			PurchasingApi.InitiatePurchasingCommand ("buy", new WebViewCallback ("p5-null-command"));
			foreach (var id in new [] { "p5-null-catalog", "p5-null-version", "p5-null-init", "p5-null-command" }) {
				var answer = WebApp.AnswerTo (id);
				Assert.Equal ("ERROR", answer.Status);
				Assert.Equal ("PURCHASE_INTERFACE_NULL", answer.Values [0]);
			}
			Assert.Empty (WebApp.Events);
		}

		/// <summary>
		/// Three error events in order. Both calls without an adapter give PURCHASING_ADAPTER_NULL,
		/// and the purchase adds the product id as its second value. An adapter returning a null
		/// list gives RETRIEVE_PRODUCTS_ERROR.
		/// </summary>
		[Fact]
		public void WithNoAdapterOrNoProductListTheWebAppGetsAnErrorEvent ()
		{
			WebApp.Clear ();
			UnityPurchasing.Adapter = null;
			Assert.Null (UnityPurchasing.Adapter);
			PurchasingWebApp.RetrieveProducts ();
			PurchasingWebApp.Purchase ("gems");
			UnityPurchasing.Adapter = new TestAdapter { NoProducts = true };
			PurchasingWebApp.RetrieveProducts ();
			Assert.All (WebApp.Events, e => Assert.Equal ((AdapterCategory, "ERROR"), (e.Category, e.Name)));
			Assert.Equal (new [] { "PURCHASING_ADAPTER_NULL", "PURCHASING_ADAPTER_NULL", "RETRIEVE_PRODUCTS_ERROR" }, WebApp.Events.ConvertAll (e => e.Values [0]));
			Assert.Equal ("gems", WebApp.Events [1].Values [1]);
		}

		/// <summary>
		/// An adapter with no paid product fails the purchase. The error event holds the product id
		/// and the adapter's exception message, and no completion event follows.
		/// </summary>
		[Fact]
		public void AnUnpaidPurchaseReachesTheWebAppAsATransactionError ()
		{
			WebApp.Clear ();
			UnityPurchasing.Adapter = new TestAdapter ();
			PurchasingWebApp.Purchase ("coins");
			Assert.Equal (new object [] { "coins", "not paid: coins" }, WebApp.LastEvent (AdapterCategory, "TRANSACTION_ERROR").Values);
			Assert.Null (WebApp.LastEvent (AdapterCategory, "TRANSACTION_COMPLETE"));
		}

		/// <summary>
		/// ValueOf accepts only exact upper-case names; lower-case or partial names throw a
		/// JavaException. The event enum has five values, one more than the hook answers, and the
		/// ads-side PurchasingError has only PurchaseInterfaceNull.
		/// </summary>
		[Fact]
		public void EnumsResolveTheirExactNamesOnly ()
		{
			Assert.Equal (5, AdsPurchasing.AldeRaPurchasingEvent.Values ().Length);
			Assert.Equal (AdsPurchasing.AldeRaPurchasingEvent.Version, AdsPurchasing.AldeRaPurchasingEvent.ValueOf ("VERSION"));
			Assert.Equal (Com.Unity3d.Ads.Purchasing.PurchasingError.PurchaseInterfaceNull, Assert.Single (Com.Unity3d.Ads.Purchasing.PurchasingError.Values ()));
			Assert.Equal (Com.Unity3d.Services.Purchasing.Core.PurchasingError.PurchasingAdapterNull, Com.Unity3d.Services.Purchasing.Core.PurchasingError.ValueOf ("PURCHASING_ADAPTER_NULL"));
			Assert.Throws<JavaException> (() => AdsPurchasing.AldeRaPurchasingEvent.ValueOf ("catalog"));
			Assert.Throws<JavaException> (() => Com.Unity3d.Ads.Purchasing.PurchasingError.ValueOf ("PURCHASE_INTERFACE"));
			Assert.Throws<JavaException> (() => Com.Unity3d.Services.Purchasing.Core.PurchasingError.ValueOf ("ADAPTER_NULL"));
		}
	}
}
