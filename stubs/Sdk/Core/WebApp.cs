// Stand-in for the SDK's Java library: the web app's end of the bridge. In the SDK an ad unit's web
// app drives the SDK through the bridge classes and hears back through WebViewCallback and events.
// That web app is part of the ad service and is not rebuilt: this keeps a record of what reaches it
// (callback answers, events the SDK sends), which tests and the example read.
using System.Collections.Generic;
using System.Linq;
using JavaVm;

namespace Sdk.Core
{
	public static class WebApp
	{
		/// <summary>An answer to a WebViewCallback: "OK" or "ERROR" (the error's name is the first value).</summary>
		public sealed record Answer (string? CallbackId, string Status, object?[] Values);

		/// <summary>An event that the SDK sent to the web app.</summary>
		public sealed record Event (string Category, string Name, object?[] Values);

		public static List<Answer> Answers { get; } = new List<Answer> ();

		public static List<Event> Events { get; } = new List<Event> ();

		public static Answer? AnswerTo (string callbackId) => Answers.LastOrDefault (a => a.CallbackId == callbackId);

		public static Event? LastEvent (string category, string name) => Events.LastOrDefault (e => e.Category == category && e.Name == name);

		public static void SendEvent (string category, string name, params object?[] values)
		{
			Events.Add (new Event (category, name, values));
		}

		public static void Clear ()
		{
			Answers.Clear ();
			Events.Clear ();
		}
	}

	[JavaClass ("com/unity3d/services/core/webview/bridge/CallbackStatus", Constants = new [] { "OK", "ERROR" })]
	public sealed class CallbackStatus : JEnum
	{
	}

	[JavaClass ("com/unity3d/services/core/webview/bridge/WebViewCallback")]
	public class WebViewCallback : JObject
	{
		[JavaMethod ("<init>", "(Ljava/lang/String;)V")]
		public WebViewCallback (string? callbackId)
		{
			CallbackId = callbackId;
		}

		public string? CallbackId { get; }

		public void Invoke (params object?[] values)
		{
			WebApp.Answers.Add (new WebApp.Answer (CallbackId, "OK", values));
		}

		public void Error (JEnum error, params object?[] values)
		{
			WebApp.Answers.Add (new WebApp.Answer (CallbackId, "ERROR", values.Prepend (error.Name).ToArray ()));
		}
	}
}
