// Stand-in for the SDK's Java library: placement contents (what a placement offers: an ad, a promo,
// no fill or a custom content), the factory that makes them from the web app's parameters, and the
// store that keeps them with their state.
using System.Collections.Generic;
using JavaVm;
using JavaVm.Platform;
using Sdk.Core;
using State = Sdk.Monetization.UnityMonetization.PlacementContentState;

namespace Sdk.Monetization
{
	[JavaClass ("com/unity3d/services/monetization/placementcontent/core/PlacementContent")]
	public class PlacementContent : JObject
	{
		public PlacementContent (string? placementId, Dictionary<string, object?> parameters)
		{
			PlacementId = placementId;
			Parameters = parameters;
		}

		public string? PlacementId { get; }

		/// <summary>The web app's parameters that the content was made from.</summary>
		public Dictionary<string, object?> Parameters { get; }

		public State? State { get; set; } = JEnum.ValueOf<State> ("WAITING");
	}

	[JavaClass ("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener")]
	public interface IShowAdListener
	{
	}

	/// <summary>An ad: shown by the web app, which reports its start and finish to the show's listener.</summary>
	[JavaClass ("com/unity3d/services/monetization/placementcontent/ads/ShowAdPlacementContent")]
	public class ShowAdPlacementContent : PlacementContent
	{
		public ShowAdPlacementContent (string? placementId, Dictionary<string, object?> parameters) : base (placementId, parameters)
		{
		}

		/// <summary>The listener of the last show.</summary>
		public object? ShowListener { get; private set; }

		[JavaMethod ("show", "(Landroid/app/Activity;Lcom/unity3d/services/monetization/placementcontent/ads/IShowAdListener;)V")]
		public void Show (Activity? activity, object? listener)
		{
			ShowListener = listener;
			WebApp.SendEvent ("PLACEMENT_CONTENT", "SHOW", PlacementId);
		}
	}

	[JavaClass ("com/unity3d/services/monetization/core/placementcontent/PlacementContentEvent", Constants = new [] { "CUSTOM" })]
	public sealed class PlacementContentEvent : JEnum
	{
	}

	[JavaClass ("com/unity3d/services/monetization/core/placementcontent/PlacementContentListenerError", Constants = new [] { "PLACEMENTCONTENT_LISTENER_NULL", "PLACEMENTCONTENT_LISTENER_ERROR" })]
	public sealed class PlacementContentListenerError : JEnum
	{
	}

	[JavaClass ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory")]
	public class PlacementContentResultFactory : JObject
	{
		[JavaClass ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", Constants = new [] { "SHOW_AD", "PROMO_AD", "NO_FILL", "CUSTOM" })]
		public sealed class PlacementContentResultType : JEnum
		{
		}

		[JavaMethod ("<init>", "()V")]
		public PlacementContentResultFactory ()
		{
		}

		/// <summary>The content of the kind named by the "type" parameter; an unknown kind throws as valueOf does.</summary>
		[JavaMethod ("create", "(Ljava/lang/String;Ljava/util/Map;)Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;")]
		public static PlacementContent Create (string? placementId, Dictionary<string, object?> parameters)
		{
			var type = JEnum.ValueOf<PlacementContentResultType> (parameters.GetValueOrDefault ("type") as string);
			switch (type.Name) {
			case "SHOW_AD":
				return new ShowAdPlacementContent (placementId, parameters);
			case "PROMO_AD":
				return new PromoAdPlacementContent (placementId, parameters);
			case "NO_FILL":
				return new PlacementContent (placementId, parameters) { State = JEnum.ValueOf<State> ("NO_FILL") };
			default:
				return new PlacementContent (placementId, parameters);
			}
		}
	}

	/// <summary>The store of the placement contents, by placement id.</summary>
	[JavaClass ("com/unity3d/services/monetization/core/placementcontent/PlacementContents")]
	public class PlacementContents : JObject
	{
		const string ContentType = "Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;";

		static readonly Dictionary<string, PlacementContent> contents = new Dictionary<string, PlacementContent> ();

		[JavaMethod ("<init>", "()V")]
		public PlacementContents ()
		{
		}

		[JavaMethod ("getPlacementContent", "(Ljava/lang/String;)" + ContentType)]
		public static PlacementContent? GetPlacementContent (string? placementId)
		{
			return placementId != null && contents.TryGetValue (placementId, out var c) ? c : null;
		}

		/// <summary>Class.cast: the content as that class, or ClassCastException.</summary>
		[JavaMethod ("getPlacementContent", "(Ljava/lang/String;Ljava/lang/Class;)" + ContentType)]
		public static PlacementContent? GetPlacementContent (string? placementId, JClass? asClass)
		{
			var c = GetPlacementContent (placementId);
			if (c != null && asClass != null && !asClass.IsAssignableFrom (c.Class))
				throw new JavaException ("java/lang/ClassCastException", "Cannot cast " + c.Class.GetName () + " to " + asClass.GetName ());
			return c;
		}

		[JavaMethod ("isReady", "(Ljava/lang/String;)Z")]
		public static bool IsReady (string? placementId)
		{
			return GetPlacementContent (placementId)?.State?.Name == "READY";
		}

		/// <summary>Map.put: gives the content that the placement had before.</summary>
		[JavaMethod ("putPlacementContent", "(Ljava/lang/String;" + ContentType + ")" + ContentType)]
		public static PlacementContent? PutPlacementContent (string placementId, PlacementContent content)
		{
			var old = GetPlacementContent (placementId);
			contents [placementId] = content;
			return old;
		}

		[JavaMethod ("removePlacementContent", "(Ljava/lang/String;)V")]
		public static void RemovePlacementContent (string? placementId)
		{
			if (placementId != null)
				contents.Remove (placementId);
		}

		/// <summary>Sets the state of the placement's content; a placement with none is left alone.</summary>
		[JavaMethod ("setPlacementContentState", "(Ljava/lang/String;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V")]
		public static void SetPlacementContentState (string? placementId, State? state)
		{
			var c = GetPlacementContent (placementId);
			if (c != null)
				c.State = state;
		}

		internal static void Clear ()
		{
			contents.Clear ();
		}
	}
}
