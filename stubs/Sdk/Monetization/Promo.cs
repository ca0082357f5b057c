// Stand-in for the SDK's Java library: promo contents, the adapter through which an app shows a
// promo natively (telling the web app what the player sees), its metadata and purchasable items.
using System.Collections.Generic;
using JavaVm;
using Sdk.Core;

namespace Sdk.Monetization
{
	/// <summary>
	/// Wraps a placement's parameters as promo content whose metadata keeps the same dictionary and
	/// gives it to Java as a string through Vm. NativePromoAdapter sends NATIVE_PROMO events SHOWN,
	/// CLICKED and CLOSED with the placement id, which is null when there is no content. onShown
	/// with no argument sends FULL, and with a type it sends the type's name. Item copies the
	/// builder's fields when it is built, so later builder calls leave it unchanged.
	/// </summary>
	[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent")]
	public class PromoAdPlacementContent : ShowAdPlacementContent
	{
		public PromoAdPlacementContent (string? placementId, Dictionary<string, object?> parameters) : base (placementId, parameters)
		{
			Metadata = new PromoMetadata (parameters);
		}

		public PromoMetadata Metadata { get; }
	}

	/// <summary>What the web app said of the promo, as it said it.</summary>
	[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata")]
	public class PromoMetadata : JObject
	{
		public PromoMetadata (Dictionary<string, object?> values)
		{
			Values = values;
		}

		public Dictionary<string, object?> Values { get; }

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public override string ToString () => Vm.ToJavaString (Values)!;
	}

	[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType", Constants = new [] { "FULL", "PREVIEW" })]
	public sealed class NativePromoShowType : JEnum
	{
	}

	/// <summary>Each call is a promo event for the content's placement, sent to the web app.</summary>
	[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoAdapter")]
	public class NativePromoAdapter : JObject
	{
		const string Category = "NATIVE_PROMO";

		readonly PromoAdPlacementContent? content;

		[JavaMethod ("<init>", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent;)V")]
		public NativePromoAdapter (PromoAdPlacementContent? content)
		{
			this.content = content;
		}

		[JavaMethod ("getPromoMetadata", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;")]
		public PromoMetadata? GetPromoMetadata () => content?.Metadata;

		/// <summary>A full show; a method of its own, not a call of onShown (NativePromoShowType).</summary>
		[JavaMethod ("onShown", "()V")]
		public void OnShown ()
		{
			WebApp.SendEvent (Category, "SHOWN", content?.PlacementId, "FULL");
		}

		[JavaMethod ("onShown", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;)V")]
		public void OnShown (NativePromoShowType? type)
		{
			WebApp.SendEvent (Category, "SHOWN", content?.PlacementId, type?.Name);
		}

		[JavaMethod ("onClicked", "()V")]
		public void OnClicked ()
		{
			WebApp.SendEvent (Category, "CLICKED", content?.PlacementId);
		}

		[JavaMethod ("onClosed", "()V")]
		public void OnClosed ()
		{
			WebApp.SendEvent (Category, "CLOSED", content?.PlacementId);
		}
	}

	[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/Item")]
	public class Item : JObject
	{
		[JavaClass ("com/unity3d/services/monetization/placementcontent/purchasing/Item$Builder")]
		public sealed class Builder : JObject
		{
			internal string? itemId;
			internal long quantity;
			internal string? type;

			[JavaMethod ("withItemId", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;")]
			public Builder WithItemId (string? value)
			{
				itemId = value;
				return this;
			}

			[JavaMethod ("withQuantity", "(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;")]
			public Builder WithQuantity (long value)
			{
				quantity = value;
				return this;
			}

			[JavaMethod ("withType", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;")]
			public Builder WithType (string? value)
			{
				type = value;
				return this;
			}

			[JavaMethod ("build", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;")]
			public Item Build () => new Item (this);
		}

		readonly string? itemId;
		readonly long quantity;
		readonly string? type;

		Item (Builder builder)
		{
			itemId = builder.itemId;
			quantity = builder.quantity;
			type = builder.type;
		}

		[JavaMethod ("newBuilder", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;")]
		public static Builder NewBuilder () => new Builder ();

		[JavaMethod ("getItemId", "()Ljava/lang/String;")]
		public string? GetItemId () => itemId;

		[JavaMethod ("getQuantity", "()J")]
		public long GetQuantity () => quantity;

		[JavaMethod ("getType", "()Ljava/lang/String;")]
		public string? GetItemType () => type;
	}
}
