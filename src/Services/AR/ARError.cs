/*
 * Mirrors a Java enum of AR error kinds in C#. Each static property reads one Java enum constant
 * and wraps it, while ValueOf and Values call the enum's standard lookup methods. All access goes
 * through the shared static member table, which resolves fields and methods by name and JNI
 * signature. The constructor is internal, so instances come only from wrapping existing Java
 * constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']"
	[Register("com/unity3d/services/ar/ARError", DoNotGenerateAcw = true)]
	public sealed class ARError : Java.Lang.Enum
	{

		internal static new IntPtr class_ref {
			get {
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
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that reference.
		/// </summary>
		internal ARError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/field[@name='ARCONFIG_INVALID']"
		[Register ("ARCONFIG_INVALID")]
		public static ARError ArconfigInvalid {
			get {
				// Reads the static field on every access. TransferLocalRef hands the returned
				// local reference to the wrapper logic, which releases it, so repeated reads do
				// not leak references.
				return global::Java.Lang.Object.GetObject<ARError> (_members.StaticFields.GetObjectValue ("ARCONFIG_INVALID.Lcom/unity3d/services/ar/ARError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/field[@name='ARVIEW_NULL']"
		[Register ("ARVIEW_NULL")]
		public static ARError ArviewNull {
			get {
				return global::Java.Lang.Object.GetObject<ARError> (_members.StaticFields.GetObjectValue ("ARVIEW_NULL.Lcom/unity3d/services/ar/ARError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/field[@name='AR_NOT_SUPPORTED']"
		[Register ("AR_NOT_SUPPORTED")]
		public static ARError ArNotSupported {
			get {
				return global::Java.Lang.Object.GetObject<ARError> (_members.StaticFields.GetObjectValue ("AR_NOT_SUPPORTED.Lcom/unity3d/services/ar/ARError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/field[@name='INVALID_VALUE']"
		[Register ("INVALID_VALUE")]
		public static ARError InvalidValue {
			get {
				return global::Java.Lang.Object.GetObject<ARError> (_members.StaticFields.GetObjectValue ("INVALID_VALUE.Lcom/unity3d/services/ar/ARError;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/ar/ARError;", "")]
		public static unsafe ARError ValueOf (string name)
		{
			// A null name becomes a null Java string. Java's valueOf then throws, just as it does
			// for a name that matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/ar/ARError;", __args);
				return global::Java.Lang.Object.GetObject<ARError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the temporary Java string is always released.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar']/class[@name='ARError']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/unity3d/services/ar/ARError;", "")]
		public static unsafe ARError[] Values ()
		{
			// values() returns a new Java array in declaration order. GetArray copies it into a
			// managed array and frees the local reference. The cast is needed because GetArray
			// returns an untyped Array.
			return (ARError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/ar/ARError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (ARError));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/ARError", typeof (ARError));
	}
}
