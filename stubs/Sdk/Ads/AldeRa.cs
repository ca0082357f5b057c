// Stand-in for the SDK's Java library: the ads entry point (initialize, listeners), its enums and the
// listener interfaces that app objects implement.
using System.Collections.Generic;
using JavaVm;
using JavaVm.Platform;

namespace Sdk.Ads
{
	[JavaClass ("com/unity3d/ads/AldeRa")]
	public class AldeRa : JObject
	{
		[JavaClass ("com/unity3d/ads/AldeRa$AldeRaError", Constants = new [] { "INTERNAL_ERROR", "SHOW_ERROR" })]
		public sealed class AldeRaError : JEnum
		{
		}

		[JavaClass ("com/unity3d/ads/AldeRa$AldeRaInitializationError", Constants = new [] { "INVALID_ARGUMENT" })]
		public sealed class AldeRaInitializationError : JEnum
		{
		}

		[JavaClass ("com/unity3d/ads/AldeRa$FinishState", Constants = new [] { "ERROR", "SKIPPED", "COMPLETED" })]
		public sealed class FinishState : JEnum
		{
		}

		[JavaClass ("com/unity3d/ads/AldeRa$PlacementState", Constants = new [] { "READY", "NOT_AVAILABLE", "DISABLED", "WAITING", "NO_FILL" })]
		public sealed class PlacementState : JEnum
		{
		}

		static readonly List<object> listeners = new List<object> ();

		/// <summary>The game id of the last initialization that succeeded.</summary>
		public static string? GameId { get; private set; }

		public static bool TestMode { get; private set; }

		/// <summary>The listeners added, in order: a copy, so that a listener may remove itself when called.</summary>
		internal static object[] Listeners => listeners.ToArray ();

		[JavaMethod ("initialize", "(Landroid/content/Context;Ljava/lang/String;ZLcom/unity3d/ads/IAldeRaInitializationListener;)V")]
		public static void Initialize (Context? context, string? gameId, bool testMode, object? listener)
		{
			// The module and the listener hear the result before this returns, unlike the SDK,
			// whose initialize starts initialization on its own thread and reports later.
			var module = LoadModule.GetInstance ();
			if (string.IsNullOrEmpty (gameId)) {
				var error = JEnum.ValueOf<AldeRaInitializationError> ("INVALID_ARGUMENT");
				var message = "gameId is null or empty";
				// The module hears the error's ordinal as its code.
				Vm.Call (module, "onSdkInitializationFailed", "(Ljava/lang/String;I)V", message, error.Ordinal);
				if (listener != null)
					Vm.Call (listener, "onInitializationFailed", "(Lcom/unity3d/ads/AldeRa$AldeRaInitializationError;Ljava/lang/String;)V", error, message);
				return;
			}
			GameId = gameId;
			TestMode = testMode;
			Vm.Call (module, "onSdkInitialized", "()V");
			if (listener != null)
				Vm.Call (listener, "onInitializationComplete", "()V");
		}

		[JavaMethod ("addListener", "(Lcom/unity3d/ads/IAldeRaListener;)V")]
		public static void AddListener (object? listener)
		{
			if (listener != null && !listeners.Contains (listener))
				listeners.Add (listener);
		}

		[JavaMethod ("removeListener", "(Lcom/unity3d/ads/IAldeRaListener;)V")]
		public static void RemoveListener (object? listener)
		{
			if (listener != null)
				listeners.Remove (listener);
		}
	}

	/// <summary>
	/// This stub declares no methods, unlike the Java interface, which declares the onAldeRaReady,
	/// onAldeRaStart, onAldeRaFinish and onAldeRaError callbacks.
	/// </summary>
	[JavaClass ("com/unity3d/ads/IAldeRaListener")]
	public interface IAldeRaListener
	{
	}

	[JavaClass ("com/unity3d/ads/mediation/IAldeRaExtendedListener")]
	public interface IAldeRaExtendedListener : IAldeRaListener
	{
	}

	[JavaClass ("com/unity3d/ads/IAldeRaInitializationListener")]
	public interface IAldeRaInitializationListener
	{
	}

	[JavaClass ("com/unity3d/ads/IAldeRaLoadListener")]
	public interface IAldeRaLoadListener
	{
	}

	[JavaClass ("com/unity3d/ads/AldeRaLoadOptions")]
	public class AldeRaLoadOptions : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public AldeRaLoadOptions ()
		{
		}
	}
}
