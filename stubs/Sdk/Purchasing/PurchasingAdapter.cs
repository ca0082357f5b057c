// Stand-in for the SDK's Java library: the app's purchasing adapter, its products and transactions.
using System.Collections.Generic;
using JavaVm;
using Sdk.Core;

namespace Sdk.Purchasing
{
	/// <summary>
	/// PurchasingWebApp plays the web app's part. Its RetrieveProducts and Purchase go through
	/// PurchasingService, which calls the stored adapter's retrieveProducts or onPurchase with a
	/// new listener. With no adapter stored, it sends a PURCHASING_ADAPTER event ERROR with
	/// PURCHASING_ADAPTER_NULL, followed by the product id for a purchase. The products listener
	/// turns each Product into a map of its seven fields and sends PRODUCTS_RETRIEVED, or sends
	/// RETRIEVE_PRODUCTS_ERROR for a null list. The transaction listener sends its product id with
	/// the transaction id and receipt, or with the error message. Every build gives a separate
	/// object, so a builder can be reused without changing objects it built earlier.
	/// </summary>
	[JavaClass ("com/unity3d/services/purchasing/core/IPurchasingAdapter")]
	public interface IPurchasingAdapter
	{
	}

	[JavaClass ("com/unity3d/services/purchasing/core/IRetrieveProductsListener")]
	public interface IRetrieveProductsListener
	{
	}

	[JavaClass ("com/unity3d/services/purchasing/core/ITransactionListener")]
	public interface ITransactionListener
	{
	}

	[JavaClass ("com/unity3d/services/purchasing/core/PurchasingError", Constants = new [] { "PURCHASING_ADAPTER_NULL", "RETRIEVE_PRODUCTS_ERROR" })]
	public sealed class PurchasingError : JEnum
	{
	}

	/// <summary>com.unity3d.services.purchasing.UnityPurchasing: holds the app's adapter and asks it on the web app's behalf.</summary>
	[JavaClass ("com/unity3d/services/purchasing/UnityPurchasing")]
	public class PurchasingService : JObject
	{
		/// <summary>The web app hears the adapter's answers, and the errors, as events of this category.</summary>
		public const string Category = "PURCHASING_ADAPTER";

		static object? adapter;

		[JavaMethod ("<init>", "()V")]
		public PurchasingService ()
		{
		}

		[JavaMethod ("getAdapter", "()Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;")]
		public static object? GetAdapter () => adapter;

		[JavaMethod ("setAdapter", "(Lcom/unity3d/services/purchasing/core/IPurchasingAdapter;)V")]
		public static void SetAdapter (object? value)
		{
			adapter = value;
		}

		internal static void RetrieveProducts ()
		{
			if (adapter == null) {
				SendError ("PURCHASING_ADAPTER_NULL");
				return;
			}
			Vm.Call (adapter, "retrieveProducts", "(Lcom/unity3d/services/purchasing/core/IRetrieveProductsListener;)V", new ProductsListener ());
		}

		internal static void Purchase (string productId, Dictionary<string, object?> extras)
		{
			if (adapter == null) {
				SendError ("PURCHASING_ADAPTER_NULL", productId);
				return;
			}
			Vm.Call (adapter, "onPurchase", "(Ljava/lang/String;Lcom/unity3d/services/purchasing/core/ITransactionListener;Ljava/util/Map;)V",
				productId, new TransactionListener (productId), extras);
		}

		internal static void SendError (string error, params object?[] values)
		{
			var all = new List<object?> { JEnum.ValueOf<PurchasingError> (error).Name };
			all.AddRange (values);
			WebApp.SendEvent (Category, "ERROR", all.ToArray ());
		}
	}

	/// <summary>The SDK's listener for the adapter's products: their fields go to the web app.</summary>
	[JavaClass ("com/unity3d/services/purchasing/core/WebAppProductsListener")]
	public class ProductsListener : JObject, IRetrieveProductsListener
	{
		[JavaMethod ("onProductsRetrieved", "(Ljava/util/List;)V")]
		public void OnProductsRetrieved (List<object?>? products)
		{
			if (products == null) {
				PurchasingService.SendError ("RETRIEVE_PRODUCTS_ERROR");
				return;
			}
			var list = new List<object?> ();
			foreach (var item in products) {
				var p = (Product) item!;
				list.Add (new Dictionary<string, object?> {
					["productId"] = p.productId,
					["productType"] = p.productType,
					["localizedTitle"] = p.localizedTitle,
					["localizedDescription"] = p.localizedDescription,
					["localizedPrice"] = p.localizedPrice,
					["localizedPriceString"] = p.localizedPriceString,
					["isoCurrencyCode"] = p.isoCurrencyCode,
				});
			}
			WebApp.SendEvent (PurchasingService.Category, "PRODUCTS_RETRIEVED", list);
		}
	}

	/// <summary>The SDK's listener for one purchase: the result goes to the web app with the product id.</summary>
	[JavaClass ("com/unity3d/services/purchasing/core/WebAppTransactionListener")]
	public class TransactionListener : JObject, ITransactionListener
	{
		readonly string productId;

		public TransactionListener (string productId)
		{
			this.productId = productId;
		}

		[JavaMethod ("onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V")]
		public void OnTransactionComplete (TransactionDetails details)
		{
			WebApp.SendEvent (PurchasingService.Category, "TRANSACTION_COMPLETE", productId, details.transactionId, details.receipt);
		}

		[JavaMethod ("onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V")]
		public void OnTransactionError (TransactionErrorDetails details)
		{
			WebApp.SendEvent (PurchasingService.Category, "TRANSACTION_ERROR", productId, details.exceptionMessage);
		}
	}

	[JavaClass ("com/unity3d/services/purchasing/core/Product")]
	public class Product : JObject
	{
		internal string? productId, productType, localizedTitle, localizedDescription, localizedPriceString, isoCurrencyCode;
		internal double localizedPrice;

		internal Product Copy () => (Product) MemberwiseClone ();

		[JavaMethod ("newBuilder", "()Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public static ProductBuilder NewBuilder () => new ProductBuilder ();

		[JavaMethod ("getProductId", "()Ljava/lang/String;")]
		public string? GetProductId () => productId;

		[JavaMethod ("getProductType", "()Ljava/lang/String;")]
		public string? GetProductType () => productType;

		[JavaMethod ("getLocalizedTitle", "()Ljava/lang/String;")]
		public string? GetLocalizedTitle () => localizedTitle;

		[JavaMethod ("getLocalizedDescription", "()Ljava/lang/String;")]
		public string? GetLocalizedDescription () => localizedDescription;

		[JavaMethod ("getLocalizedPrice", "()D")]
		public double GetLocalizedPrice () => localizedPrice;

		[JavaMethod ("getLocalizedPriceString", "()Ljava/lang/String;")]
		public string? GetLocalizedPriceString () => localizedPriceString;

		[JavaMethod ("getIsoCurrencyCode", "()Ljava/lang/String;")]
		public string? GetIsoCurrencyCode () => isoCurrencyCode;
	}

	[JavaClass ("com/unity3d/services/purchasing/core/Product$Builder")]
	public sealed class ProductBuilder : JObject
	{
		readonly Product product = new Product ();

		[JavaMethod ("withProductId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithProductId (string? value) { product.productId = value; return this; }

		[JavaMethod ("withProductType", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithProductType (string? value) { product.productType = value; return this; }

		[JavaMethod ("withLocalizedTitle", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithLocalizedTitle (string? value) { product.localizedTitle = value; return this; }

		[JavaMethod ("withLocalizedDescription", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithLocalizedDescription (string? value) { product.localizedDescription = value; return this; }

		[JavaMethod ("withLocalizedPrice", "(D)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithLocalizedPrice (double value) { product.localizedPrice = value; return this; }

		[JavaMethod ("withLocalizedPriceString", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithLocalizedPriceString (string? value) { product.localizedPriceString = value; return this; }

		[JavaMethod ("withIsoCurrencyCode", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;")]
		public ProductBuilder WithIsoCurrencyCode (string? value) { product.isoCurrencyCode = value; return this; }

		/// <summary>A new Product with the values given so far.</summary>
		[JavaMethod ("build", "()Lcom/unity3d/services/purchasing/core/Product;")]
		public Product Build () => product.Copy ();
	}

	[JavaClass ("com/unity3d/services/purchasing/core/TransactionDetails")]
	public class TransactionDetails : JObject
	{
		internal string? transactionId, receipt;

		[JavaMethod ("newBuilder", "()Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;")]
		public static TransactionDetailsBuilder NewBuilder () => new TransactionDetailsBuilder ();
	}

	[JavaClass ("com/unity3d/services/purchasing/core/TransactionDetails$Builder")]
	public sealed class TransactionDetailsBuilder : JObject
	{
		string? transactionId, receipt;

		[JavaMethod ("withTransactionId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;")]
		public TransactionDetailsBuilder WithTransactionId (string? value) { transactionId = value; return this; }

		[JavaMethod ("withReceipt", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionDetails$Builder;")]
		public TransactionDetailsBuilder WithReceipt (string? value) { receipt = value; return this; }

		[JavaMethod ("build", "()Lcom/unity3d/services/purchasing/core/TransactionDetails;")]
		public TransactionDetails Build () => new TransactionDetails { transactionId = transactionId, receipt = receipt };
	}

	[JavaClass ("com/unity3d/services/purchasing/core/TransactionErrorDetails")]
	public class TransactionErrorDetails : JObject
	{
		internal string? exceptionMessage;

		[JavaMethod ("newBuilder", "()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;")]
		public static TransactionErrorDetailsBuilder NewBuilder () => new TransactionErrorDetailsBuilder ();
	}

	[JavaClass ("com/unity3d/services/purchasing/core/TransactionErrorDetails$Builder")]
	public sealed class TransactionErrorDetailsBuilder : JObject
	{
		string? exceptionMessage;

		[JavaMethod ("withExceptionMessage", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/TransactionErrorDetails$Builder;")]
		public TransactionErrorDetailsBuilder WithExceptionMessage (string? value) { exceptionMessage = value; return this; }

		[JavaMethod ("build", "()Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;")]
		public TransactionErrorDetails Build () => new TransactionErrorDetails { exceptionMessage = exceptionMessage };
	}

	/// <summary>
	/// The web app's own calls for the app's products and purchases: no bound bridge class makes them.
	/// The answers come back as events of PurchasingService.Category (see WebApp.Events).
	/// </summary>
	public static class PurchasingWebApp
	{
		public static void RetrieveProducts ()
		{
			PurchasingService.RetrieveProducts ();
		}

		public static void Purchase (string productId, Dictionary<string, object?>? extras = null)
		{
			PurchasingService.Purchase (productId, extras ?? new Dictionary<string, object?> ());
		}
	}
}
