// Stand-in for the Android runtime: the Java classes of the Android platform that the SDK's Java
// code uses (android.content.Context, android.app.Activity, android.opengl.GLSurfaceView, the GL
// interfaces, org.json.JSONObject). There is no device: they hold plain state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace JavaVm.Platform
{
	[JavaClass ("android/content/Context")]
	public class Context : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public Context ()
		{
		}
	}

	[JavaClass ("android/app/Activity")]
	public class Activity : Context
	{
		[JavaMethod ("<init>", "()V")]
		public Activity ()
		{
		}
	}

	[JavaClass ("android/opengl/GLSurfaceView$Renderer")]
	public interface GLSurfaceViewRenderer
	{
	}

	[JavaClass ("android/opengl/GLSurfaceView")]
	public class GLSurfaceView : JObject
	{
		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public GLSurfaceView (Context? context)
		{
			Context = context;
		}

		public Context? Context { get; }
	}

	[JavaClass ("javax/microedition/khronos/opengles/GL10")]
	public interface GL10
	{
	}

	[JavaClass ("javax/microedition/khronos/egl/EGLConfig")]
	public class EGLConfig : JObject
	{
	}

	/// <summary>org.json.JSONObject: a map of Java values; nested arrays are lists.</summary>
	[JavaClass ("org/json/JSONObject")]
	public class JSONObject : JObject
	{
		[JavaMethod ("<init>", "()V")]
		public JSONObject ()
		{
		}

		[JavaMethod ("<init>", "(Ljava/lang/String;)V")]
		public JSONObject (string? json)
		{
			try {
				// JsonDocument is strict, so text that Android's org.json accepts, such as
				// single-quoted or unquoted names, throws JSONException in this stub.
				using var doc = JsonDocument.Parse (json ?? throw new JavaException ("java/lang/NullPointerException", "json"));
				if (doc.RootElement.ValueKind != JsonValueKind.Object)
					throw new JavaException ("org/json/JSONException", "not a JSON object: " + json);
				Fill (doc.RootElement);
			} catch (JsonException e) {
				throw new JavaException ("org/json/JSONException", e.Message);
			}
		}

		public Dictionary<string, object?> Map { get; } = new Dictionary<string, object?> ();

		public bool Has (string name) => Map.ContainsKey (name);

		public object? Opt (string name) => Map.TryGetValue (name, out var v) ? v : null;

		public string OptString (string name) => Opt (name) is object v ? Vm.ToJavaString (v)! : "";

		public JSONObject Put (string name, object? value)
		{
			// A null value is stored under the name in this stub, whereas org.json's put removes
			// the name instead.
			Map [name] = value;
			return this;
		}

		void Fill (JsonElement e)
		{
			foreach (var p in e.EnumerateObject ())
				Map [p.Name] = Read (p.Value);
		}

		static object? Read (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object: {
				var o = new JSONObject ();
				o.Fill (e);
				return o;
			}
			case JsonValueKind.Array:
				return e.EnumerateArray ().Select (Read).ToList ();
			case JsonValueKind.String:
				return e.GetString ();
			case JsonValueKind.Number:
				if (e.TryGetInt32 (out var i))
					return i;
				if (e.TryGetInt64 (out var l))
					return l;
				return e.GetDouble ();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			}
			// A JSON null is kept as C# null in this stub, not as JSONObject.NULL, so OptString
			// gives "" for it where org.json gives "null".
			return null;
		}

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public override string ToString () => Write (this);

		static string Write (object? v)
		{
			switch (v) {
			case null:
				return "null";
			case JSONObject o:
				return "{" + string.Join (",", o.Map.Select (p => JsonSerializer.Serialize (p.Key) + ":" + Write (p.Value))) + "}";
			case string s:
				return JsonSerializer.Serialize (s);
			case bool b:
				return b ? "true" : "false";
			case System.Collections.IList list:
				return "[" + string.Join (",", list.Cast<object?> ().Select (Write)) + "]";
			case JEnum en:
				return JsonSerializer.Serialize (en.Name);
			}
			return Vm.ToJavaString (v)!;
		}
	}
}
