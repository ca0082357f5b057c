// Stand-in for the SDK's Java library: the ads purchasing bridge (the app's IPurchasing and the web app's calls to it).
using JavaVm;
using Sdk.Core;

namespace Sdk.Purchasing
{
	/// <summary>
	/// Keeps the app's IPurchasing in a static field. Each web app request calls one method on it
	/// and then answers the callback; with none set, it answers PURCHASE_INTERFACE_NULL instead of
	/// calling. The app's replies become PURCHASING events named after the AldeRaPurchasingEvent at
	/// the given index, and an index outside the constants throws ArrayIndexOutOfBoundsException.
	/// </summary>
	[JavaClass ("com/unity3d/ads/purchasing/IPurchasing")]
	public interface IPurchasing
	{
	}

	[JavaClass ("com/unity3d/ads/purchasing/PurchasingError", Constants = new [] { "PURCHASE_INTERFACE_NULL" })]
	public sealed class AdsPurchasingError : JEnum
	{
	}

	[JavaClass ("com/unity3d/ads/purchasing/Purchasing$AldeRaPurchasingEvent", Constants = new [] { "CATALOG", "COMMAND", "EVENT", "INITIALIZATION", "VERSION" })]
	public sealed class AldeRaPurchasingEvent : JEnum
	{
	}

	/// <summary>com.unity3d.ads.purchasing.Purchasing: the app's entry point.</summary>
	[JavaClass ("com/unity3d/ads/purchasing/Purchasing")]
	public class AdsPurchasing : JObject
	{
		/// <summary>The web app hears the app's replies as purchasing events.</summary>
		public const string Category = "PURCHASING";

		[JavaMethod ("<init>", "()V")]
		public AdsPurchasing ()
		{
		}

		[JavaMethod ("initialize", "(Lcom/unity3d/ads/purchasing/IPurchasing;)V")]
		public static void Initialize (object? purchasingInterface)
		{
			PurchasingApi.SetPurchasingInterface (purchasingInterface);
		}

		/// <summary>The app's reply: the event of that index in AldeRaPurchasingEvent.values (), with its payload.</summary>
		[JavaMethod ("dispatchReturnEvent", "(ILjava/lang/String;)V")]
		public static void DispatchReturnEvent (int index, string? payload)
		{
			var events = JEnum.Values<AldeRaPurchasingEvent> ();
			if (index < 0 || index >= events.Length)
				throw new JavaException ("java/lang/ArrayIndexOutOfBoundsException", "length=" + events.Length + "; index=" + index);
			WebApp.SendEvent (Category, events [index].Name, payload);
		}
	}

	/// <summary>com.unity3d.services.ads.api.Purchasing: the web app's calls, passed on to the app's IPurchasing.</summary>
	[JavaClass ("com/unity3d/services/ads/api/Purchasing")]
	public class PurchasingApi : JObject
	{
		[JavaField ("purchaseInterface", "Lcom/unity3d/ads/purchasing/IPurchasing;")]
		static object? purchaseInterface;

		[JavaMethod ("<init>", "()V")]
		public PurchasingApi ()
		{
		}

		[JavaMethod ("setPurchasingInterface", "(Lcom/unity3d/ads/purchasing/IPurchasing;)V")]
		public static void SetPurchasingInterface (object? purchasing)
		{
			purchaseInterface = purchasing;
		}

		[JavaMethod ("getPromoCatalog", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void GetPromoCatalog (WebViewCallback callback)
		{
			Ask (callback, "onGetProductCatalog", "()V");
		}

		[JavaMethod ("getPromoVersion", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void GetPromoVersion (WebViewCallback callback)
		{
			Ask (callback, "onGetPurchasingVersion", "()V");
		}

		[JavaMethod ("initializePurchasing", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void InitializePurchasing (WebViewCallback callback)
		{
			Ask (callback, "onInitializePurchasing", "()V");
		}

		[JavaMethod ("initiatePurchasingCommand", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V")]
		public static void InitiatePurchasingCommand (string? eventString, WebViewCallback callback)
		{
			Ask (callback, "onPurchasingCommand", "(Ljava/lang/String;)V", eventString);
		}

		static void Ask (WebViewCallback callback, string method, string signature, params object?[] args)
		{
			if (purchaseInterface == null) {
				callback.Error (JEnum.ValueOf<AdsPurchasingError> ("PURCHASE_INTERFACE_NULL"));
				return;
			}
			Vm.Call (purchaseInterface, method, signature, args);
			callback.Invoke ();
		}
	}
}
