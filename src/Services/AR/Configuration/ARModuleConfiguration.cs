/*
 * Binds a Java module-configuration class so .NET can both call it and override it. Each virtual
 * member calls into Java with its JNI signature. Each also has a static n_ callback that Java
 * invokes when a managed subclass overrides the member. A lazily built, cached delegate connects
 * that callback, and the Register attribute names the method that hands it out. The four state
 * methods take a core Configuration and return a Java boolean. AdUnitViewHandlers and
 * GetWebAppApiClassList return collections of Java Class objects converted to managed types. All
 * calls share the _members table, which is bound to the Java class by name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.AR.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']"
	[global::Android.Runtime.Register ("com/unity3d/services/ar/configuration/ARModuleConfiguration", DoNotGenerateAcw=true)]
	public class ARModuleConfiguration : global::Java.Lang.Object, global::Com.Unity3d.Services.Ads.Configuration.IAdsModuleConfiguration {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='getAdUnitViewHandlers' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class> AdUnitViewHandlers {
			// The third Register argument names the static method that supplies the native
			// callback, so renaming GetGetAdUnitViewHandlersHandler breaks overriding from managed
			// subclasses.
			[Register ("getAdUnitViewHandlers", "()Ljava/util/Map;", "GetGetAdUnitViewHandlersHandler")]
			get {
				const string __id = "getAdUnitViewHandlers.()Ljava/util/Map;";
			
				// No arguments, so null is passed; the result is a local reference to a
				// java.util.Map.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned Map reference to the wrapper dictionary, so
				// this method must not delete it.
				return Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached so the wrapper delegate is built once per process and stays referenced while Java
		/// may call it.
		/// </summary>
		static Delegate cb_getAdUnitViewHandlers;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute, which is why the unused-member
		/// warning is silenced around it.
		/// </summary>
		static Delegate GetGetAdUnitViewHandlersHandler ()
		{
			// The null check is not locked, so two threads can each build a delegate, and the last
			// one stored wins.
			if (cb_getAdUnitViewHandlers == null)
				cb_getAdUnitViewHandlers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdUnitViewHandlers);
			return cb_getAdUnitViewHandlers;
		}

		/// <summary>
		/// Java calls this when it invokes getAdUnitViewHandlers on a managed subclass; jnienv and
		/// native__this come from the JNI call.
		/// </summary>
		static IntPtr n_GetAdUnitViewHandlers (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller and is only
			// borrowed for this call.
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed dictionary back into a new local reference that Java receives
			// as the return value.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (__this.AdUnitViewHandlers);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='getWebAppApiClassList' and count(parameter)=0]"
		[Register ("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler")]
		public virtual unsafe global::Java.Lang.Class[] GetWebAppApiClassList ()
		{
			const string __id = "getWebAppApiClassList.()[Ljava/lang/Class;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java Class[] into a managed array and, through TransferLocalRef, takes
			// over the returned reference.
			return (global::Java.Lang.Class[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
		}

		static Delegate cb_getWebAppApiClassList;
#pragma warning disable 0169
		static Delegate GetGetWebAppApiClassListHandler ()
		{
			if (cb_getWebAppApiClassList == null)
				cb_getWebAppApiClassList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWebAppApiClassList);
			return cb_getWebAppApiClassList;
		}

		static IntPtr n_GetWebAppApiClassList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java array from the managed result for the Java caller.
			return JNIEnv.NewArray (__this.GetWebAppApiClassList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initCompleteState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitCompleteState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			const string __id = "initCompleteState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null configuration is passed as IntPtr.Zero, which Java sees as null.
			__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			// Dispatches on this, so a Java subclass implementation or a managed override is
			// reached through the same call.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same caching rule as the other cb_ fields: one delegate per member, created on first
		/// request.
		/// </summary>
		static Delegate cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		/// <summary>
		/// Unwraps both Java references without taking ownership, then runs the possibly overridden
		/// managed method. Its bool becomes the JNI return value.
		/// </summary>
		static bool n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_configuration gives a null configuration, so overrides must handle
			// null.
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			return __this.InitCompleteState (configuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initErrorState' and count(parameter)=3 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InitErrorState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration, string state, string message)
		{
			const string __id = "initErrorState.(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z";
			// Both strings become local references before the try block. If creating message
			// throws, the finally block is never entered and state is not released.
			IntPtr native_state = JNIEnv.NewString (state);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Arguments must follow the signature's order: configuration, state, message.
				__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				__args [1] = new JniArgumentValue (native_state);
				__args [2] = new JniArgumentValue (native_message);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both local references are freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_state);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static Delegate cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_);
			return cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_state, IntPtr native_message)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			// Reads the Java strings without taking over their references, because they belong to
			// the Java caller.
			string state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			return __this.InitErrorState (configuration, state, message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='initModuleState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool InitModuleState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			// Same pattern as InitCompleteState, only bound to the initModuleState Java method.
			const string __id = "initModuleState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			return __this.InitModuleState (configuration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/method[@name='resetState' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.core.configuration.Configuration']]"
		[Register ("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
		public virtual unsafe bool ResetState (global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
		{
			// Same single-argument pattern again, bound to resetState, so the returned bool comes
			// straight from Java or from an override.
			const string __id = "resetState.(Lcom/unity3d/services/core/configuration/Configuration;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		static Delegate cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
#pragma warning disable 0169
		static Delegate GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler ()
		{
			if (cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
				cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_);
			return cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
		}

		static bool n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.AR.Configuration.ARModuleConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration> (native_configuration, JniHandleOwnership.DoNotTransfer);
			return __this.ResetState (configuration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Initialized before any static member use. Its class name must match the Register
		/// attribute, or every call above fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/ar/configuration/ARModuleConfiguration", typeof (ARModuleConfiguration));

		/// <summary>
		/// class_ref and ThresholdClass return the same Java class handle. ThresholdType tells the
		/// runtime which managed type this binding level covers.
		/// </summary>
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
		/// Lets the runtime wrap a Java object created elsewhere, for example one passed to an n_
		/// callback, without calling a Java constructor.
		/// </summary>
		protected ARModuleConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.ar.configuration']/class[@name='ARModuleConfiguration']/constructor[@name='ARModuleConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ARModuleConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass create its matching Java class. SetHandle takes
			// over the new local reference before FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
