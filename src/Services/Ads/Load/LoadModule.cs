/*
 * Exposes a Java ad-loading module to C#: each member maps to one Java method, found by its JNI
 * signature string through the shared _members table. Calls from C# turn strings and objects into
 * JNI handles, invoke the Java method and release any local references they made. Calls from Java
 * arrive through the paired n_ functions, which are reached by way of the cached cb_ delegates.
 * Those functions wrap the raw handles as managed objects and call the virtual C# method, so a C#
 * subclass override runs. The class also implements IInitializationListener, so Java can pass it
 * SDK initialization success and failure.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Ads.Load
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']"
	[global::Android.Runtime.Register ("com/unity3d/services/ads/load/LoadModule", DoNotGenerateAcw=true)]
	public class LoadModule : global::Java.Lang.Object, global::Com.Unity3d.Services.Core.Configuration.IInitializationListener {
		/// <summary>
		/// Binds this wrapper to the Java class name and caches method and field lookups keyed by
		/// each __id signature string; every call below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ads/load/LoadModule", typeof (LoadModule));

		/// <summary>
		/// Each cb_ field holds the delegate built once by its Get...Handler method and then
		/// reused, so later requests for the native callback return the same delegate instead of
		/// building a new one.
		/// </summary>
		static Delegate? cb_load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_;
		static Delegate? cb_onSdkInitializationFailed_Ljava_lang_String_I;
		static Delegate? cb_onSdkInitialized;
		static Delegate? cb_sendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_sendAdLoaded_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the shared peer table rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and managed type
		/// this wrapper stands for, which the runtime uses when deciding how to dispatch calls on
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected LoadModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/constructor[@name='LoadModule' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.IInitializationNotificationCenter']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/unity3d/services/core/configuration/IInitializationNotificationCenter;)V", "")]
		public unsafe LoadModule (global::Com.Unity3d.Services.Core.Configuration.IInitializationNotificationCenter initializationNotificationCenter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was already made, for example when Java
			// constructed a C# subclass, so building a second instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/unity3d/services/core/configuration/IInitializationNotificationCenter;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null notification center is passed to Java as a null reference; a non-null one
			// must derive from Java.Lang.Object or the explicit cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((initializationNotificationCenter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializationNotificationCenter).Handle);
			// GetType() rather than LoadModule is passed so that a C# subclass gets an instance of
			// its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// The new local reference is handed to this wrapper before FinishCreateInstance runs
			// the Java constructor, so the object is owned as soon as it exists.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public static new unsafe global::Com.Unity3d.Services.Ads.Load.LoadModule? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/unity3d/services/ads/load/LoadModule;", "")]
			get {
				const string __id = "getInstance.()Lcom/unity3d/services/ads/load/LoadModule;";
				// Calls the static getInstance; a Java null comes back as IntPtr.Zero and
				// GetObject then returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Load; the runtime calls it to get the native callback
		/// when Java invokes load on an object whose class overrides Load in C#.
		/// </summary>
		static Delegate GetLoad_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_Handler ()
		{
			if (cb_load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_ == null)
				cb_load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_);
			return cb_load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_;
		}

		static void n_Load_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_loadOptions, IntPtr native_listener)
		{
			// DoNotTransfer is used because these handles belong to the Java caller for the length
			// of the call; the trailing ! only silences nullability warnings, and a Java null
			// still arrives as null.
			global::Com.Unity3d.Services.Ads.Load.LoadModule __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Ads.AldeRaLoadOptions loadOptions = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.AldeRaLoadOptions> (native_loadOptions, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Unity3d.Ads.IAldeRaLoadListener listener = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IAldeRaLoadListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual Load sends control into any C# override, which may in turn call
			// base.Load to reach the Java implementation.
			__this.Load (placementId, loadOptions, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.unity3d.ads.AldeRaLoadOptions'] and parameter[3][@type='com.unity3d.ads.IAldeRaLoadListener']]"
		[Register ("load", "(Ljava/lang/String;Lcom/unity3d/ads/AldeRaLoadOptions;Lcom/unity3d/ads/IAldeRaLoadListener;)V", "GetLoad_Ljava_lang_String_Lcom_unity3d_ads_AldeRaLoadOptions_Lcom_unity3d_ads_IAldeRaLoadListener_Handler")]
		public virtual unsafe void Load (string? placementId, global::Com.Unity3d.Ads.AldeRaLoadOptions? loadOptions, global::Com.Unity3d.Ads.IAldeRaLoadListener? listener)
		{
			const string __id = "load.(Ljava/lang/String;Lcom/unity3d/ads/AldeRaLoadOptions;Lcom/unity3d/ads/IAldeRaLoadListener;)V";
			// NewString makes a local reference, or returns IntPtr.Zero for a null string, which
			// Java receives as null.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue ((loadOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadOptions).Handle);
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Java.Interop dispatches virtually when the runtime type is LoadModule itself;
				// for a subclass it calls the Java method nonvirtually, so base.Load from an
				// override does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Freed in finally so the local reference is released even when the Java call
				// throws; the loadOptions and listener handles belong to their wrappers and are
				// not released here.
				JNIEnv.DeleteLocalRef (native_placementId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='loadCallback' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.webview.bridge.CallbackStatus']]"
		[Register ("loadCallback", "(Lcom/unity3d/services/core/webview/bridge/CallbackStatus;)V", "")]
		public static unsafe void LoadCallback (global::Com.Unity3d.Services.Core.Webview.Bridge.CallbackStatus? status)
		{
			// The empty third argument in the Register attribute means no handler is registered,
			// so a C# method of the same name cannot replace this Java method.
			const string __id = "loadCallback.(Lcom/unity3d/services/core/webview/bridge/CallbackStatus;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

#pragma warning disable 0169
		static Delegate GetOnSdkInitializationFailed_Ljava_lang_String_IHandler ()
		{
			if (cb_onSdkInitializationFailed_Ljava_lang_String_I == null)
				cb_onSdkInitializationFailed_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSdkInitializationFailed_Ljava_lang_String_I);
			return cb_onSdkInitializationFailed_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java passes the int code by value, so only the message needs converting from a handle.
		/// </summary>
		static void n_OnSdkInitializationFailed_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_message, int code)
		{
			global::Com.Unity3d.Services.Ads.Load.LoadModule __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSdkInitializationFailed (message, code);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='onSdkInitializationFailed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("onSdkInitializationFailed", "(Ljava/lang/String;I)V", "GetOnSdkInitializationFailed_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnSdkInitializationFailed (string? message, int code)
		{
			const string __id = "onSdkInitializationFailed.(Ljava/lang/String;I)V";
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				// A primitive int goes straight into the argument slot; no local reference is made
				// and none is freed.
				__args [1] = new JniArgumentValue (code);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

#pragma warning disable 0169
		static Delegate GetOnSdkInitializedHandler ()
		{
			if (cb_onSdkInitialized == null)
				cb_onSdkInitialized = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnSdkInitialized);
			return cb_onSdkInitialized;
		}

		static void n_OnSdkInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Ads.Load.LoadModule __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSdkInitialized ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='onSdkInitialized' and count(parameter)=0]"
		[Register ("onSdkInitialized", "()V", "GetOnSdkInitializedHandler")]
		public virtual unsafe void OnSdkInitialized ()
		{
			const string __id = "onSdkInitialized.()V";
			// Passing null as the argument array is valid because the signature ()V takes no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetSendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both ids arrive as Java strings and are copied into managed strings before
		/// SendAdFailedToLoad is called.
		/// </summary>
		static void n_SendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_listenerId)
		{
			global::Com.Unity3d.Services.Ads.Load.LoadModule __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer)!;
			string listenerId = JNIEnv.GetString (native_listenerId, JniHandleOwnership.DoNotTransfer)!;
			__this.SendAdFailedToLoad (placementId, listenerId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='sendAdFailedToLoad' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendAdFailedToLoad", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendAdFailedToLoad_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendAdFailedToLoad (string? placementId, string? listenerId)
		{
			const string __id = "sendAdFailedToLoad.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings are converted before the try block, and the finally block releases the
			// pair.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_listenerId = JNIEnv.NewString (listenerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_listenerId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_listenerId);
			}
		}

#pragma warning disable 0169
		static Delegate GetSendAdLoaded_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendAdLoaded_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendAdLoaded_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendAdLoaded_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendAdLoaded_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SendAdLoaded_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_placementId, IntPtr native_listenerId)
		{
			global::Com.Unity3d.Services.Ads.Load.LoadModule __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.LoadModule> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string placementId = JNIEnv.GetString (native_placementId, JniHandleOwnership.DoNotTransfer)!;
			string listenerId = JNIEnv.GetString (native_listenerId, JniHandleOwnership.DoNotTransfer)!;
			__this.SendAdLoaded (placementId, listenerId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='sendAdLoaded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendAdLoaded", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendAdLoaded_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendAdLoaded (string? placementId, string? listenerId)
		{
			const string __id = "sendAdLoaded.(Ljava/lang/String;Ljava/lang/String;)V";
			// Same handling as SendAdFailedToLoad; only the __id differs, which selects
			// sendAdLoaded.
			IntPtr native_placementId = JNIEnv.NewString (placementId);
			IntPtr native_listenerId = JNIEnv.NewString (listenerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_placementId);
				__args [1] = new JniArgumentValue (native_listenerId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_placementId);
				JNIEnv.DeleteLocalRef (native_listenerId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ads.load']/class[@name='LoadModule']/method[@name='setConfiguration' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("setConfiguration", "(Lcom/unity3d/services/core/configuration/Configuration;)V", "")]
		public static unsafe void SetConfiguration (global::Com.Unity3d.Services.Core.Configuration.Configuration? configuration)
		{
			const string __id = "setConfiguration.(Lcom/unity3d/services/core/configuration/Configuration;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null configuration is passed as a Java null; the call is static, so no instance
			// has to exist first.
			__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}
