// Stand-in for the device under the SDK's Java library: the AR framework with its camera, and the
// OpenGL ES renderer. There is no device here: both keep plain state, which tests may set.
using System.Collections.Generic;
using System.Globalization;
using JavaVm;
using JavaVm.Platform;

namespace Sdk.AR
{
	public enum ArAvailability
	{
		Supported,
		/// <summary>The framework is still finding out (for instance, fetching its device list).</summary>
		Checking,
		Unsupported,
	}

	/// <summary>The AR framework on the device, its camera and its session configuration.</summary>
	public static class ArFramework
	{
		/// <summary>Whether the framework's library is on the device at all.</summary>
		public static bool Present { get; set; } = true;

		public static ArAvailability Availability { get; set; } = ArAvailability.Supported;

		/// <summary>The camera's video formats: width, height, frames per second.</summary>
		public static List<(int Width, int Height, int Fps)> VideoFormats { get; } = new () { (1920, 1080, 30), (1280, 720, 30), (640, 480, 60) };

		/// <summary>The session configuration's enums: each setting takes one constant, by ordinal.</summary>
		public static readonly Dictionary<string, string[]> ConfigEnums = new () {
			["PlaneDetection"] = new [] { "NONE", "HORIZONTAL", "VERTICAL", "ALL" },
			["LightEstimation"] = new [] { "NONE", "AMBIENT" },
			["FrameUpdate"] = new [] { "BLOCKING", "LATEST" },
			["Focus"] = new [] { "FIXED", "AUTO" },
		};

		/// <summary>A session configuration from JSON (setting name → ordinal); unset settings take their first constant.</summary>
		public static Dictionary<string, int> Configure (JSONObject? properties)
		{
			if (properties == null)
				throw new JavaException ("java/lang/IllegalArgumentException", "no configuration");
			var config = new Dictionary<string, int> ();
			foreach (var e in ConfigEnums)
				config [e.Key] = 0;
			foreach (var p in properties.Map) {
				if (!ConfigEnums.TryGetValue (p.Key, out var constants))
					throw new JavaException ("java/lang/IllegalArgumentException", "unknown setting " + p.Key);
				if (p.Value is not int v || v < 0 || v >= constants.Length)
					throw new JavaException ("java/lang/IllegalArgumentException", p.Key + ": no constant " + Vm.ToJavaString (p.Value));
				config [p.Key] = v;
			}
			return config;
		}
	}

	/// <summary>The OpenGL ES renderer: shader objects and the error flag.</summary>
	public static class Gl
	{
		public const int GL_NO_ERROR = 0;
		public const int GL_INVALID_ENUM = 0x0500;
		public const int GL_INVALID_VALUE = 0x0501;
		public const int GL_FRAGMENT_SHADER = 0x8B30;
		public const int GL_VERTEX_SHADER = 0x8B31;

		sealed class Shader
		{
			public string Source = "";
			public bool Compiled;
		}

		static readonly Dictionary<int, Shader> shaders = new ();
		static int nextId = 1;
		static int error;

		static void SetError (int code)
		{
			if (error == GL_NO_ERROR)
				error = code;
		}

		/// <summary>glGetError: the recorded error, which it clears.</summary>
		public static int GetError ()
		{
			int e = error;
			error = GL_NO_ERROR;
			return e;
		}

		public static int CreateShader (int type)
		{
			if (type != GL_VERTEX_SHADER && type != GL_FRAGMENT_SHADER) {
				SetError (GL_INVALID_ENUM);
				return 0;
			}
			shaders [nextId] = new Shader ();
			return nextId++;
		}

		public static void ShaderSource (int shader, string? source)
		{
			if (shaders.TryGetValue (shader, out var s))
				s.Source = source ?? "";
			else
				SetError (GL_INVALID_VALUE);
		}

		/// <summary>Compiles when the source has an entry point.</summary>
		public static void CompileShader (int shader)
		{
			if (shaders.TryGetValue (shader, out var s))
				s.Compiled = s.Source.Contains ("void main", System.StringComparison.Ordinal);
			else
				SetError (GL_INVALID_VALUE);
		}

		public static bool CompileStatus (int shader) => shaders.TryGetValue (shader, out var s) && s.Compiled;

		public static void DeleteShader (int shader)
		{
			if (shader != 0 && !shaders.Remove (shader))
				SetError (GL_INVALID_VALUE);
		}
	}

	static class Matrix
	{
		/// <summary>A 4x4 matrix written as 16 comma-separated numbers; null when it is not one.</summary>
		public static float[]? Parse (string? text)
		{
			var parts = text?.Split (',');
			if (parts == null || parts.Length != 16)
				return null;
			var m = new float [16];
			for (int i = 0; i < 16; i++)
				if (!float.TryParse (parts [i], NumberStyles.Float, CultureInfo.InvariantCulture, out m [i]) || !float.IsFinite (m [i]))
					return null;
			return m;
		}
	}
}
