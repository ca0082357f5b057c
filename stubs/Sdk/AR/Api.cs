// Stand-in for the SDK's Java library: the bridge through which the ad unit's web app drives the
// current AR view. Each call answers its WebViewCallback; the view's own methods are called
// virtually, so a managed subclass's overrides run.
using System.Collections.Generic;
using System.Linq;
using JavaVm;
using JavaVm.Platform;
using Sdk.AR.View;
using Sdk.Core;

namespace Sdk.AR.Api
{
	[JavaClass ("com/unity3d/services/ar/api/AR")]
	public class AR : JObject
	{
		const string Callback = "Lcom/unity3d/services/core/webview/bridge/WebViewCallback;";

		[JavaMethod ("<init>", "()V")]
		public AR ()
		{
		}

		static void Fail (WebViewCallback callback, string error, params object?[] values)
		{
			callback.Error (JEnum.ValueOf<ARError> (error), values);
		}

		/// <summary>The current AR view, or null after answering ARVIEW_NULL.</summary>
		static ARView? ViewFor (WebViewCallback callback)
		{
			if (ARView.Current == null)
				Fail (callback, "ARVIEW_NULL");
			return ARView.Current;
		}

		[JavaMethod ("addAnchor", "(Ljava/lang/String;Ljava/lang/String;" + Callback + ")V")]
		public static void AddAnchor (string? identifier, string? matrix, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			if (identifier == null || Matrix.Parse (matrix) == null) {
				Fail (callback, "INVALID_VALUE", identifier, matrix);
				return;
			}
			Vm.Call (view, "addAnchor", "(Ljava/lang/String;Ljava/lang/String;)V", identifier, matrix);
			callback.Invoke ();
		}

		[JavaMethod ("removeAnchor", "(Ljava/lang/String;" + Callback + ")V")]
		public static void RemoveAnchor (string? identifier, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			if (identifier == null) {
				Fail (callback, "INVALID_VALUE", identifier);
				return;
			}
			Vm.Call (view, "removeAnchor", "(Ljava/lang/String;)V", identifier);
			callback.Invoke ();
		}

		[JavaMethod ("advanceFrame", "(" + Callback + ")V")]
		public static void AdvanceFrame (WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			Vm.Call (view, "setDrawNextCameraFrame", "()V");
			callback.Invoke ();
		}

		/// <summary>The near plane: above 0 and below the far plane.</summary>
		[JavaMethod ("setDepthNear", "(Ljava/lang/Double;" + Callback + ")V")]
		public static void SetDepthNear (double? near, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			float? value = (float?) near;
			if (!(value > 0 && value < (float) Vm.Call (view, "getArFar", "()F")!)) {
				Fail (callback, "INVALID_VALUE", near);
				return;
			}
			Vm.Call (view, "setArNear", "(F)V", value);
			callback.Invoke ();
		}

		/// <summary>The far plane: beyond the near plane.</summary>
		[JavaMethod ("setDepthFar", "(Ljava/lang/Double;" + Callback + ")V")]
		public static void SetDepthFar (double? far, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			float? value = (float?) far;
			if (!(value > (float) Vm.Call (view, "getArNear", "()F")!)) {
				Fail (callback, "INVALID_VALUE", far);
				return;
			}
			Vm.Call (view, "setArFar", "(F)V", value);
			callback.Invoke ();
		}

		[JavaMethod ("showCameraFeed", "(" + Callback + ")V")]
		public static void ShowCameraFeed (WebViewCallback callback) => SetCameraFeed (true, callback);

		[JavaMethod ("hideCameraFeed", "(" + Callback + ")V")]
		public static void HideCameraFeed (WebViewCallback callback) => SetCameraFeed (false, callback);

		static void SetCameraFeed (bool show, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			Vm.Call (view, "setShowCameraFrame", "(Z)V", show);
			callback.Invoke ();
		}

		/// <summary>A new session with the web app's configuration (see getAndroidConfigEnums).</summary>
		[JavaMethod ("restartSession", "(Lorg/json/JSONObject;" + Callback + ")V")]
		public static void RestartSession (JSONObject? properties, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			if (ARUtils.IsSupported (view.Context) != ARUtils.AR_CHECK_SUPPORTED) {
				Fail (callback, "AR_NOT_SUPPORTED");
				return;
			}
			try {
				ArFramework.Configure (properties);
			} catch (JavaException e) {
				Fail (callback, "ARCONFIG_INVALID", e.Message);
				return;
			}
			Vm.Call (view, "restartSession", "(Lorg/json/JSONObject;)V", properties);
			callback.Invoke ();
		}

		[JavaMethod ("setViewRenderMode", "(Ljava/lang/Integer;" + Callback + ")V")]
		public static void SetViewRenderMode (int? mode, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			if (mode != ARView.RENDERMODE_WHEN_DIRTY && mode != ARView.RENDERMODE_CONTINUOUSLY) {
				Fail (callback, "INVALID_VALUE", mode);
				return;
			}
			view.RenderMode = mode.Value;
			callback.Invoke ();
		}

		/// <summary>The web app has drawn its part: the view draws its frame.</summary>
		[JavaMethod ("swapBuffers", "(" + Callback + ")V")]
		public static void SwapBuffers (WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView view)
				return;
			view.RequestRender ();
			callback.Invoke ();
		}

		[JavaMethod ("isARSupported", "(" + Callback + ")V")]
		public static void IsARSupported (WebViewCallback callback)
		{
			callback.Invoke (ARUtils.IsSupported (ARView.Current?.Context) == ARUtils.AR_CHECK_SUPPORTED);
		}

		[JavaMethod ("getAndroidConfigEnums", "(" + Callback + ")V")]
		public static void GetAndroidConfigEnums (WebViewCallback callback)
		{
			callback.Invoke (ARUtils.GetConfigEnums ());
		}

		/// <summary>The camera's video formats, as a list of { width, height, fps }.</summary>
		[JavaMethod ("getSupportedVideoFormats", "(Ljava/lang/String;" + Callback + ")V")]
		public static void GetSupportedVideoFormats (string? ignored, WebViewCallback callback)
		{
			if (ViewFor (callback) is not ARView)
				return;
			callback.Invoke (ArFramework.VideoFormats.Select (f => (object?) new JSONObject ().Put ("width", f.Width).Put ("height", f.Height).Put ("fps", f.Fps)).ToList ());
		}
	}
}
