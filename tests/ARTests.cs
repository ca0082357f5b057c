/*
 * Tests the AR bridge: ARView state and rendering, the web app's AR calls through WebViewCallback,
 * the module's configuration hooks, the support checks and shader loading. Most tests first make
 * the fake framework present and supported and clear what WebApp recorded. They then drive a view
 * directly or through the API and check the answers and AR events. Call gives each request a new
 * callback id and reads the answer stored under it, and Ask reduces that answer to OK or the
 * error's name. The tests expect the API to act on the view made last.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Android.App;
using Com.Unity3d.Services.AR;
using Com.Unity3d.Services.AR.Configuration;
using Com.Unity3d.Services.AR.View;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Javax.Microedition.Khronos.Opengles;
using Org.Json;
using Xunit;
using Availability = Sdk.AR.ArAvailability;
using CurrentView = Sdk.AR.View.ARView;
using Framework = Sdk.AR.ArFramework;
using JavaException = JavaVm.JavaException;
using WebApp = Sdk.Core.WebApp;
using WebAR = Com.Unity3d.Services.AR.Api.AR;

namespace AldeRa.Tests
{
	public class ARTests
	{
		/// <summary>
		/// A 4x4 identity matrix as sixteen comma-separated numbers, the form AddAnchor accepts; a
		/// three-number string is rejected in BridgeRejectsBadValuesAndConfigurations.
		/// </summary>
		const string Identity = "1,0,0,0,0,1,0,0,0,0,1,0,0,0,0,1";
		/// <summary>
		/// Counter for callback ids. It is static so ids stay distinct across every test in the
		/// class, since answers are looked up by id.
		/// </summary>
		static int calls;

		/// <summary>
		/// Records each overridden call in order and then calls base, so it behaves as ARView.
		/// ArFar is fixed at 5, which makes a near depth of 10 invalid.
		/// </summary>
		class OwnView : ARView
		{
			public readonly List<string> Calls = new List<string> ();
			public OwnView (Android.Content.Context context) : base (context) { }
			public override float ArFar => 5f;
			public override void AddAnchor (string identifier, string matrix)
			{
				Calls.Add ("anchor " + identifier);
				base.AddAnchor (identifier, matrix);
			}
			public override void SetDrawNextCameraFrame ()
			{
				Calls.Add ("next");
				base.SetDrawNextCameraFrame ();
			}
			public override void OnDrawFrame (IGL10 gl)
			{
				Calls.Add ("draw");
				base.OnDrawFrame (gl);
			}
		}

		/// <summary>
		/// Clearing WebApp's record lets event checks see only what this test caused.
		/// </summary>
		static void Supported ()
		{
			Framework.Present = true;
			Framework.Availability = Availability.Supported;
			WebApp.Clear ();
		}

		static ARView NewView ()
		{
			Supported ();
			return new ARView (new Activity ());
		}

		/// <summary>
		/// The third request, for example, uses the id "ar-3". The answer is read right after the
		/// call, so the call must answer before it returns.
		/// </summary>
		static WebApp.Answer Call (System.Action<WebViewCallback> call)
		{
			var id = "ar-" + ++calls;
			call (new WebViewCallback (id));
			return WebApp.AnswerTo (id);
		}

		/// <summary>"OK", or the error's name.</summary>
		static string Ask (System.Action<WebViewCallback> call)
		{
			var a = Call (call);
			// Any status other than OK is taken as an error whose first value is its name; the
			// cast throws if that value is not a string.
			return a.Status == "OK" ? "OK" : (string) a.Values [0];
		}

		/// <summary>
		/// Values of every AR event with that name, in the order sent; events of other categories
		/// are skipped.
		/// </summary>
		static object[][] Events (string name) => WebApp.Events.Where (e => e.Category == "AR" && e.Name == name).Select (e => e.Values).ToArray ();

		/// <summary>
		/// Anchor identifiers are the keys of the map in the latest AR_ANCHORS_UPDATED event. Last
		/// throws InvalidOperationException if no such event was sent.
		/// </summary>
		static string[] Anchors () => ((JavaVm.Platform.JSONObject) Events ("AR_ANCHORS_UPDATED").Last () [0]).Map.Keys.ToArray ();

		[Fact]
		public void ChecksAndEnums ()
		{
			var app = new Activity ();
			Supported ();
			Assert.True (ARCheck.IsFrameworkPresent);
			// Supported, Checking and Unsupported availability map to ArCheckSupported,
			// ArCheckTransient and ArCheckNotSupported.
			Assert.Equal (ARUtils.ArCheckSupported, ARUtils.IsSupported (app));
			Framework.Availability = Availability.Checking;
			Assert.Equal (ARUtils.ArCheckTransient, ARUtils.IsSupported (app));
			Framework.Availability = Availability.Unsupported;
			Assert.Equal (ARUtils.ArCheckNotSupported, ARUtils.IsSupported (app));
			// Availability is reset to Supported before presence is turned off, so the
			// NotSupported result below comes from absence alone.
			Supported ();
			Framework.Present = false;
			Assert.False (ARCheck.IsFrameworkPresent);
			Assert.Equal (ARUtils.ArCheckNotSupported, ARUtils.IsSupported (app));

			using var enums = JsonDocument.Parse (ARUtils.ConfigEnums.ToString ());
			Assert.Equal (1, enums.RootElement.GetProperty ("PlaneDetection").GetProperty ("HORIZONTAL").GetInt32 ());

			Assert.Equal (ARError.ArviewNull, ARError.ValueOf ("ARVIEW_NULL"));
			Assert.Equal (4, ARError.Values ().Length);
			Assert.Contains (AREvent.ArFrameUpdated, AREvent.Values ());
			// ValueOf throws a JavaException for a string that is not the exact name of a
			// constant.
			Assert.Throws<JavaException> (() => AREvent.ValueOf ("ar_error"));
		}

		[Fact]
		public void ModuleConfiguration ()
		{
			var module = new ARModuleConfiguration ();
			var config = new Configuration ();
			Assert.Equal ("class com.unity3d.services.ar.api.AR", Assert.Single (module.GetWebAppApiClassList ()).ToString ());
			Assert.Equal ("class com.unity3d.services.ar.view.ARView", module.AdUnitViewHandlers ["arview"].ToString ());
			Assert.True (module.InitModuleState (config));
			Assert.True (module.InitCompleteState (config));
			// A current view exists here, so the ARVIEW_NULL below shows that ResetState dropped
			// it.
			NewView ();
			Assert.True (module.ResetState (config));
			Assert.Equal ("ARVIEW_NULL", Ask (WebAR.AdvanceFrame));
			// A new view again, so InitErrorState is shown to drop the view on its own.
			NewView ();
			Assert.True (module.InitErrorState (config, "init", "failed"));
			Assert.Equal ("ARVIEW_NULL", Ask (WebAR.AdvanceFrame));
		}

		[Fact]
		public void ViewAndRenderer ()
		{
			var view = NewView ();
			view.ArNear = 0.5f;
			view.ArFar = 50f;
			view.ShowCameraFrame = false;
			Assert.Equal ((0.5f, 50f, false), (view.ArNear, view.ArFar, view.ShowCameraFrame));

			// Before OnSurfaceCreated, a draw sends no frame update even with an anchor added and
			// a frame requested.
			view.AddAnchor ("a", Identity);
			view.SetDrawNextCameraFrame ();
			view.OnDrawFrame (null);
			Assert.Empty (Events ("AR_FRAME_UPDATED"));
			view.OnSurfaceCreated (null, null);
			view.OnSurfaceChanged (null, 640, 480);
			// One request followed by two draws gives exactly one frame update, so one draw
			// consumes the request.
			view.OnDrawFrame (null);
			view.OnDrawFrame (null);
			Assert.Equal (new object [] { 640, 480 }, Assert.Single (Events ("AR_WINDOW_RESIZED")));
			Assert.Equal (new object [] { 1 }, Assert.Single (Events ("AR_FRAME_UPDATED")));
			Assert.Equal (new [] { "a" }, Anchors ());

			// While the session is paused, a requested frame is not drawn.
			view.PauseSession ();
			view.SetDrawNextCameraFrame ();
			view.OnDrawFrame (null);
			Assert.Single (Events ("AR_FRAME_UPDATED"));
			// Restarting clears anchor "a", and the pause and the restart each sent one
			// interruption event.
			view.RestartSession (new JSONObject ("{\"Focus\":1}"));
			view.OnDrawFrame (null);
			Assert.Equal (new object [] { 1 }, Events ("AR_FRAME_UPDATED").Last ());
			Assert.Empty (Anchors ());
			Assert.Single (Events ("AR_SESSION_INTERRUPTED"));
			Assert.Single (Events ("AR_SESSION_INTERRUPTION_ENDED"));
		}

		[Fact]
		public void WebAppDrivesCurrentView ()
		{
			var view = NewView ();
			// Depths arrive as boxed Java doubles and are stored on the view as floats.
			Assert.Equal ("OK", Ask (cb => WebAR.SetDepthFar (new Java.Lang.Double (20), cb)));
			Assert.Equal ("OK", Ask (cb => WebAR.SetDepthNear (new Java.Lang.Double (0.25), cb)));
			Assert.Equal ("OK", Ask (WebAR.HideCameraFeed));
			Assert.Equal ((0.25f, 20f, false), (view.ArNear, view.ArFar, view.ShowCameraFrame));
			Assert.Equal ("OK", Ask (WebAR.ShowCameraFeed));
			Assert.True (view.ShowCameraFrame);

			// The surface is created first, because draws before it send nothing.
			view.OnSurfaceCreated (null, null);
			Assert.Equal ("OK", Ask (cb => WebAR.AddAnchor ("b", Identity, cb)));
			Assert.Equal ("OK", Ask (cb => WebAR.SetViewRenderMode (new Java.Lang.Integer (0), cb)));
			Assert.Equal ("OK", Ask (WebAR.AdvanceFrame));
			Assert.Equal ("OK", Ask (WebAR.SwapBuffers));
			Assert.Equal (new object [] { 1 }, Assert.Single (Events ("AR_FRAME_UPDATED")));
			Assert.Equal (new [] { "b" }, Anchors ());
			// Removal and a restart with PlaneDetection 3 are only checked to answer OK.
			Assert.Equal ("OK", Ask (cb => WebAR.RemoveAnchor ("b", cb)));
			Assert.Equal ("OK", Ask (cb => WebAR.RestartSession (new JSONObject ("{\"PlaneDetection\":3}"), cb)));

			Assert.Equal (true, Call (WebAR.IsARSupported).Values [0]);
			Assert.True (((JavaVm.Platform.JSONObject) Call (WebAR.GetAndroidConfigEnums).Values [0]).Has ("Focus"));
			// The video format list has one entry per format the fake framework offers.
			Assert.Equal (Framework.VideoFormats.Count, ((List<object>) Call (cb => WebAR.GetSupportedVideoFormats ("", cb)).Values [0]).Count);
		}

		[Fact]
		public void ManagedViewGetsItsOverridesCalled ()
		{
			Supported ();
			var view = new OwnView (new Activity ());
			view.OnSurfaceCreated (null, null);
			Assert.Equal ("OK", Ask (cb => WebAR.AddAnchor ("c", Identity, cb)));
			Assert.Equal ("OK", Ask (WebAR.AdvanceFrame));
			Assert.Equal ("OK", Ask (WebAR.SwapBuffers));
			// The API goes through the view's virtual members in the order anchor, frame request,
			// draw, so a subclass's overrides run.
			Assert.Equal (new [] { "anchor c", "next", "draw" }, view.Calls);
			Assert.Equal (new [] { "c" }, Anchors ());
			// Near 10 is rejected because OwnView's far depth is 5.
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.SetDepthNear (new Java.Lang.Double (10), cb)));
		}

		[Fact]
		public void ShaderLoaderLoadsAndReportsErrors ()
		{
			// The first check clears any GL error left over from earlier; 0x8B31 and 0x8B30 are
			// OpenGL's vertex and fragment shader types.
			ShaderLoader.CheckGLError ("before");
			int vertex = ShaderLoader.Load ("void main () { }", 0x8B31);
			int fragment = ShaderLoader.Load ("void main () { }", 0x8B30);
			Assert.True (vertex > 0 && fragment > 0 && vertex != fragment);
			// A source that fails to compile gives handle 0 but raises no GL error flag.
			Assert.Equal (0, ShaderLoader.Load ("no entry point", 0x8B31));
			Assert.False (ShaderLoader.CheckGLError ("compile"));
			// An unknown shader type gives 0 and sets a GL error, which CheckGLError reports once
			// and clears, so the next check is false.
			Assert.Equal (0, ShaderLoader.Load ("void main () { }", 0x1234));
			Assert.True (ShaderLoader.CheckGLError ("bad type"));
			Assert.False (ShaderLoader.CheckGLError ("cleared"));
		}

		[Fact]
		public void BridgeWithoutViewAnswersArviewNull ()
		{
			Supported ();
			// With no current view, every call that needs one answers ARVIEW_NULL, including
			// GetSupportedVideoFormats.
			CurrentView.Current = null;
			var viewCalls = new System.Action<WebViewCallback> [] {
				cb => WebAR.AddAnchor ("a", Identity, cb), cb => WebAR.RemoveAnchor ("a", cb), WebAR.AdvanceFrame,
				cb => WebAR.SetDepthNear (new Java.Lang.Double (1), cb), cb => WebAR.SetDepthFar (new Java.Lang.Double (9), cb),
				WebAR.ShowCameraFeed, WebAR.HideCameraFeed, cb => WebAR.RestartSession (new JSONObject ("{}"), cb),
				cb => WebAR.SetViewRenderMode (new Java.Lang.Integer (1), cb), WebAR.SwapBuffers, cb => WebAR.GetSupportedVideoFormats ("", cb),
			};
			Assert.All (viewCalls, c => Assert.Equal ("ARVIEW_NULL", Ask (c)));
			Assert.Equal ("OK", Ask (WebAR.IsARSupported));
			Assert.Equal ("OK", Ask (WebAR.GetAndroidConfigEnums));
		}

		[Fact]
		public void BridgeRejectsBadValuesAndConfigurations ()
		{
			var view = NewView ();
			// The defaults are near 0.01 and far 100. A near of 100 equals far and a far of 0.01
			// equals near, so both are rejected, and the failed calls leave the depths unchanged.
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.SetDepthNear (null, cb)));
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.SetDepthNear (new Java.Lang.Double (100), cb)));
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.SetDepthFar (new Java.Lang.Double (0.01), cb)));
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.AddAnchor ("a", "1,0,0", cb)));
			Assert.Equal ("INVALID_VALUE", Ask (cb => WebAR.SetViewRenderMode (new Java.Lang.Integer (2), cb)));
			Assert.Equal ((0.01f, 100f), (view.ArNear, view.ArFar));
			// Called directly, AddAnchor throws on a bad matrix instead of answering
			// INVALID_VALUE.
			Assert.Throws<JavaException> (() => view.AddAnchor ("a", "x"));

			// A Focus value outside the enum, or an unknown key such as Zoom, makes the
			// configuration invalid.
			Assert.Equal ("ARCONFIG_INVALID", Ask (cb => WebAR.RestartSession (new JSONObject ("{\"Focus\":2}"), cb)));
			Assert.Equal ("ARCONFIG_INVALID", Ask (cb => WebAR.RestartSession (new JSONObject ("{\"Zoom\":0}"), cb)));
			// While availability is Checking, even an empty configuration is refused as
			// AR_NOT_SUPPORTED.
			Framework.Availability = Availability.Checking;
			Assert.Equal ("AR_NOT_SUPPORTED", Ask (cb => WebAR.RestartSession (new JSONObject ("{}"), cb)));
			Assert.Equal (false, Call (WebAR.IsARSupported).Values [0]);
		}
	}
}
