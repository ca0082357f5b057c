// Stand-in for the SDK's Java library: the AR view (a GL surface view and its renderer) and its
// shader helper, over the stand-in AR framework and renderer in Device.cs.
using System.Collections.Generic;
using System.Linq;
using JavaVm;
using JavaVm.Platform;

namespace Sdk.AR.View
{
	[JavaClass ("com/unity3d/services/ar/view/ShaderLoader")]
	public class ShaderLoader : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public ShaderLoader ()
		{
		}

		/// <summary>A compiled shader of that type, or 0 when it does not compile.</summary>
		[JavaMethod ("load", "(Ljava/lang/String;I)I")]
		public static int Load (string? code, int type)
		{
			int shader = Gl.CreateShader (type);
			if (shader == 0)
				return 0;
			Gl.ShaderSource (shader, code);
			Gl.CompileShader (shader);
			if (!Gl.CompileStatus (shader)) {
				Gl.DeleteShader (shader);
				return 0;
			}
			return shader;
		}

		/// <summary>True when the renderer had an error (after <paramref name="label"/>); clears it.</summary>
		[JavaMethod ("checkGLError", "(Ljava/lang/String;)Z")]
		public static bool CheckGLError (string? label)
		{
			bool failed = false;
			while (Gl.GetError () != Gl.GL_NO_ERROR)
				failed = true;
			return failed;
		}
	}

	[JavaClass ("com/unity3d/services/ar/view/ARView")]
	public class ARView : GLSurfaceView, GLSurfaceViewRenderer
	{
		public const int RENDERMODE_WHEN_DIRTY = 0;
		public const int RENDERMODE_CONTINUOUSLY = 1;
		internal const string OnDrawFrameSignature = "(Ljavax/microedition/khronos/opengles/GL10;)V";

		const string CameraVertexShader = "attribute vec4 a_Position; attribute vec2 a_TexCoord; varying vec2 v_TexCoord; void main () { gl_Position = a_Position; v_TexCoord = a_TexCoord; }";
		const string CameraFragmentShader = "precision mediump float; uniform sampler2D u_Camera; varying vec2 v_TexCoord; void main () { gl_FragColor = texture2D (u_Camera, v_TexCoord); }";

		/// <summary>The view that the web app's AR calls act on: the last one made, until the module resets.</summary>
		public static ARView? Current { get; set; }

		float near = 0.01f, far = 100f;
		bool showCameraFrame = true, drawNextCameraFrame, paused, anchorsChanged;
		int cameraProgram, frame;
		readonly Dictionary<string, float[]> anchors = new ();

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public ARView (Context? context) : base (context)
		{
			Current = this;
		}

		public int RenderMode { get; set; } = RENDERMODE_CONTINUOUSLY;

		/// <summary>The session's configuration: setting → ordinal (see ArFramework.ConfigEnums).</summary>
		public Dictionary<string, int> Configuration { get; private set; } = ArFramework.Configure (new JSONObject ());

		/// <summary>GLSurfaceView.requestRender: the GL thread draws a frame once the surface is there.</summary>
		public void RequestRender ()
		{
			if (cameraProgram != 0)
				Vm.Call (this, "onDrawFrame", OnDrawFrameSignature, (object?) null);
		}

		[JavaMethod ("getArNear", "()F")]
		public float GetArNear () => near;

		[JavaMethod ("setArNear", "(F)V")]
		public void SetArNear (float value) => near = value;

		[JavaMethod ("getArFar", "()F")]
		public float GetArFar () => far;

		[JavaMethod ("setArFar", "(F)V")]
		public void SetArFar (float value) => far = value;

		[JavaMethod ("getShowCameraFrame", "()Z")]
		public bool GetShowCameraFrame () => showCameraFrame;

		[JavaMethod ("setShowCameraFrame", "(Z)V")]
		public void SetShowCameraFrame (bool value) => showCameraFrame = value;

		[JavaMethod ("addAnchor", "(Ljava/lang/String;Ljava/lang/String;)V")]
		public void AddAnchor (string? identifier, string? matrix)
		{
			if (identifier == null)
				throw new JavaException ("java/lang/NullPointerException", "identifier");
			anchors [identifier] = Matrix.Parse (matrix) ?? throw new JavaException ("java/lang/IllegalArgumentException", "not a 4x4 matrix: " + matrix);
			anchorsChanged = true;
		}

		[JavaMethod ("removeAnchor", "(Ljava/lang/String;)V")]
		public void RemoveAnchor (string? identifier)
		{
			if (identifier != null && anchors.Remove (identifier))
				anchorsChanged = true;
		}

		/// <summary>A new session with that configuration: no anchors, from frame 0, running.</summary>
		[JavaMethod ("restartSession", "(Lorg/json/JSONObject;)V")]
		public void RestartSession (JSONObject? properties)
		{
			Configuration = ArFramework.Configure (properties);
			anchorsChanged |= anchors.Count > 0;
			anchors.Clear ();
			frame = 0;
			if (paused) {
				paused = false;
				AREvent.Send ("AR_SESSION_INTERRUPTION_ENDED");
			}
		}

		[JavaMethod ("pauseSession", "()V")]
		public void PauseSession ()
		{
			if (paused)
				return;
			paused = true;
			AREvent.Send ("AR_SESSION_INTERRUPTED");
		}

		/// <summary>The next frame drawn takes the camera's next frame.</summary>
		[JavaMethod ("setDrawNextCameraFrame", "()V")]
		public void SetDrawNextCameraFrame () => drawNextCameraFrame = true;

		[JavaMethod ("onSurfaceCreated", "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V")]
		public void OnSurfaceCreated (GL10? gl, EGLConfig? config)
		{
			int vertex = ShaderLoader.Load (CameraVertexShader, Gl.GL_VERTEX_SHADER);
			int fragment = ShaderLoader.Load (CameraFragmentShader, Gl.GL_FRAGMENT_SHADER);
			cameraProgram = vertex != 0 && fragment != 0 ? vertex : 0;
		}

		[JavaMethod ("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V")]
		public void OnSurfaceChanged (GL10? gl, int width, int height)
		{
			AREvent.Send ("AR_WINDOW_RESIZED", width, height);
		}

		/// <summary>Draws once the surface is there and the session runs; a camera frame asked for advances the session.</summary>
		[JavaMethod ("onDrawFrame", OnDrawFrameSignature)]
		public void OnDrawFrame (GL10? gl)
		{
			if (cameraProgram == 0 || paused || !drawNextCameraFrame)
				return;
			drawNextCameraFrame = false;
			AREvent.Send ("AR_FRAME_UPDATED", ++frame);
			if (!anchorsChanged)
				return;
			anchorsChanged = false;
			var all = new JSONObject ();
			foreach (var a in anchors)
				all.Put (a.Key, a.Value.Select (v => (object?) (double) v).ToList ());
			AREvent.Send ("AR_ANCHORS_UPDATED", all);
		}
	}
}
