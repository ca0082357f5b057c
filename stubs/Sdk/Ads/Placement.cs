// Stand-in for the SDK's Java library: the store of placements (the default ones and each one's state).
using System.Collections.Generic;
using JavaVm;

namespace Sdk.Ads
{
	[JavaClass ("com/unity3d/services/ads/placement/Placement")]
	public class Placement : JObject
	{
		static readonly Dictionary<string, AldeRa.PlacementState> states = new Dictionary<string, AldeRa.PlacementState> ();
		static string? defaultPlacement;
		static string? defaultBannerPlacement;

		[JavaMethod ("<init>", "()V")]
		public Placement ()
		{
		}

		[JavaMethod ("getDefaultPlacement", "()Ljava/lang/String;")]
		public static string? GetDefaultPlacement () => defaultPlacement;

		[JavaMethod ("setDefaultPlacement", "(Ljava/lang/String;)V")]
		public static void SetDefaultPlacement (string? placement) => defaultPlacement = placement;

		[JavaMethod ("getDefaultBannerPlacement", "()Ljava/lang/String;")]
		public static string? GetDefaultBannerPlacement () => defaultBannerPlacement;

		[JavaMethod ("setDefaultBannerPlacement", "(Ljava/lang/String;)V")]
		public static void SetDefaultBannerPlacement (string? placement) => defaultBannerPlacement = placement;

		[JavaMethod ("isReady", "()Z")]
		public static bool IsReady () => IsReady (defaultPlacement);

		[JavaMethod ("isReady", "(Ljava/lang/String;)Z")]
		public static bool IsReady (string? placement) => GetPlacementState (placement).Name == "READY";

		[JavaMethod ("getPlacementState", "()Lcom/unity3d/ads/AldeRa$PlacementState;")]
		public static AldeRa.PlacementState GetPlacementState () => GetPlacementState (defaultPlacement);

		/// <summary>An unknown placement (or none) is NOT_AVAILABLE.</summary>
		[JavaMethod ("getPlacementState", "(Ljava/lang/String;)Lcom/unity3d/ads/AldeRa$PlacementState;")]
		public static AldeRa.PlacementState GetPlacementState (string? placement)
		{
			if (placement != null && states.TryGetValue (placement, out var state))
				return state;
			return JEnum.ValueOf<AldeRa.PlacementState> ("NOT_AVAILABLE");
		}

		/// <summary>Throws IllegalArgumentException for a name that is no PlacementState constant.</summary>
		[JavaMethod ("setPlacementState", "(Ljava/lang/String;Ljava/lang/String;)V")]
		public static void SetPlacementState (string? placement, string? placementState)
		{
			if (placement == null)
				throw new JavaException ("java/lang/NullPointerException", "placement");
			states [placement] = JEnum.ValueOf<AldeRa.PlacementState> (placementState);
		}

		[JavaMethod ("reset", "()V")]
		public static void Reset ()
		{
			states.Clear ();
			defaultPlacement = null;
			defaultBannerPlacement = null;
		}
	}
}
