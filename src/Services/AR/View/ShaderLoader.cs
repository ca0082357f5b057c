/*
 * Gives .NET code two static entry points into a Java shader helper class and lets it create
 * instances. Load hands shader source and an int type to the Java load method and returns its int.
 * CheckGLError hands over a label and returns the Java boolean. Both convert their string into a
 * JNI local reference, invoke through the shared _members table, and release the reference in a
 * finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.View {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']"
	[global::Android.Runtime.Register ("com/unity3d/services/ar/view/ShaderLoader", DoNotGenerateAcw=true)]
	public class ShaderLoader : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				// Java class handle resolved once by _members; the instance properties below
				// expose the same handle and type, so they all agree on one Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ShaderLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/constructor[@name='ShaderLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ShaderLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() instead of typeof(ShaderLoader) lets a managed subclass get a Java object
			// of its own class. SetHandle takes over the local reference, then
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/method[@name='checkGLError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGLError", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool CheckGLError (string label)
		{
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				// The argument block lives on the stack only until this method returns, which is
				// enough because the JNI call reads it synchronously.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("checkGLError.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Runs even when the Java call throws, so a failing check still frees the local
				// reference made for label.
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.view']/class[@name='ShaderLoader']/method[@name='load' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("load", "(Ljava/lang/String;I)I", "")]
		public unsafe static int Load (string code, int type)
		{
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (type);
				var __rm = _members.StaticMethods.InvokeInt32Method ("load.(Ljava/lang/String;I)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		/// <summary>
		/// The JNI name must match the class's Register attribute, since every handle, type and
		/// method lookup in this class goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/view/ShaderLoader", typeof (ShaderLoader));
	}
}
