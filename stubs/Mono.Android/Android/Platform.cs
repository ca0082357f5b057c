// Stand-in for the Android runtime (Mono.Android): the Android, javax and org.json peers that the
// bindings name, over the stand-in Java VM in Vm/. No device is behind them: an Activity is a plain
// Java object, and a GLSurfaceView has no surface or GL thread.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
	/// <summary>
	/// Context is not abstract in this stub, unlike Mono.Android's Context, which is abstract like
	/// the Java class.
	/// </summary>
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App
{
	/// <summary>
	/// Activity derives Context directly in this stub, whereas in Mono.Android it derives
	/// ContextThemeWrapper, as android.app.Activity does.
	/// </summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public override JniPeerMembers JniPeerMembers => _members;

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Android.Opengl
{
	/// <summary>
	/// GLSurfaceView derives Java.Lang.Object directly and has only the handle constructor in this
	/// stub, whereas Mono.Android's GLSurfaceView derives SurfaceView and has public constructors
	/// taking a Context.
	/// </summary>
	[Register ("android/opengl/GLSurfaceView", DoNotGenerateAcw = true)]
	public class GLSurfaceView : Java.Lang.Object
	{
		protected GLSurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/opengl/GLSurfaceView$Renderer", DoNotGenerateAcw = true)]
		public interface IRenderer : IJavaObject
		{
			void OnDrawFrame (Javax.Microedition.Khronos.Opengles.IGL10? gl);

			void OnSurfaceChanged (Javax.Microedition.Khronos.Opengles.IGL10? gl, int width, int height);

			void OnSurfaceCreated (Javax.Microedition.Khronos.Opengles.IGL10? gl, Javax.Microedition.Khronos.Egl.EGLConfig? config);
		}
	}
}

namespace Javax.Microedition.Khronos.Opengles
{
	[Register ("javax/microedition/khronos/opengles/GL10", DoNotGenerateAcw = true)]
	public interface IGL10 : IJavaObject
	{
	}
}

namespace Javax.Microedition.Khronos.Egl
{
	[Register ("javax/microedition/khronos/egl/EGLConfig", DoNotGenerateAcw = true)]
	public class EGLConfig : Java.Lang.Object
	{
		protected EGLConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		public override JniPeerMembers JniPeerMembers => _members;

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>Parses JSON text; invalid text throws org.json.JSONException.</summary>
		public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_json);
			var o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
