/*
 * Connects a Java module-configuration class to managed code in both directions, so managed
 * subclasses can override its methods. Managed calls to the virtual methods pack the arguments and
 * call the Java method by its "name.signature" key, converting strings to local references that
 * are freed afterward. Calls coming from Java go through a static n_ method. That method finds the
 * managed peer for the Java this pointer, wraps or converts the arguments without taking
 * ownership, and calls the virtual managed method. A delegate for each n_ method is created lazily
 * by its getter, which the Register attribute names. Instances can also be created through the
 * Java ()V constructor.
 */
using Android.Runtime;
using Com.Unity3d.Services.Core.Configuration;
using Java.Lang;
using Java.Interop;
using System;

namespace Com.Unity3d.Services.Monetization.Core.Configuration
{
    [Register("com/unity3d/services/monetization/core/configuration/MonetizationModuleConfiguration", DoNotGenerateAcw = true)]
    public unsafe class MonetizationModuleConfiguration : Java.Lang.Object, IModuleConfiguration
    {

        /// <summary>
        /// Holds the class binding that every instance call resolves through by "name.signature"
        /// key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/unity3d/services/monetization/core/configuration/MonetizationModuleConfiguration", typeof(MonetizationModuleConfiguration));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These threshold values report the bound Java class and managed type, which the base
        /// compares with an instance's runtime type.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected MonetizationModuleConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MonetizationModuleConfiguration() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so no new one is made.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            // TransferLocalRef passes ownership of the new local reference to this wrapper before
            // FinishCreateInstance runs the ()V constructor.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed path of GetWebAppApiClassList. It stays null
        /// until the handler getter first runs, and is then reused.
        /// </summary>
        static Delegate cb_getWebAppApiClassList;
        static Delegate GetGetWebAppApiClassListHandler()
        {
            // The delegate is built only once and kept in a static field. Keeping that reference
            // stops the garbage collector from collecting a delegate that native code still calls.
            if (cb_getWebAppApiClassList == null)
                cb_getWebAppApiClassList = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetWebAppApiClassList);
            return cb_getWebAppApiClassList;
        }

        /// <summary>
        /// Entry point when Java calls getWebAppApiClassList. It looks up the managed peer for
        /// native__this with DoNotTransfer, because the reference belongs to the JNI caller. It
        /// calls the virtual method, which may be a managed override, and turns the managed Class
        /// array into a new Java array for the return value.
        /// </summary>
        static IntPtr n_GetWebAppApiClassList(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetWebAppApiClassList());
        }

        /// <summary>
        /// The third Register argument names the getter that supplies the n_ delegate. This is how
        /// Java calls reach an override of this virtual method.
        /// </summary>
        [Register("getWebAppApiClassList", "()[Ljava/lang/Class;", "GetGetWebAppApiClassListHandler")]
        public virtual unsafe global::Java.Lang.Class[] GetWebAppApiClassList()
        {
            // Calls the Java method and hands its local array reference to GetArray with
            // TransferLocalRef. GetArray builds a managed Class array from it and takes over
            // releasing that reference.
            return (global::Java.Lang.Class[]) JNIEnv.GetArray(_members.InstanceMethods.InvokeVirtualObjectMethod("getWebAppApiClassList.()[Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
        }

        /// <summary>
        /// Caches the delegate for the Java-to-managed initCompleteState path, just as the
        /// getWebAppApiClassList field does.
        /// </summary>
        static Delegate cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
        static Delegate GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler()
        {
            if (cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
                cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_);
            return cb_initCompleteState_Lcom_unity3d_services_core_configuration_Configuration_;
        }

        /// <summary>
        /// Called from Java. The this pointer and the configuration are both wrapped with
        /// DoNotTransfer, so neither JNI reference is released here.
        /// </summary>
        static bool n_InitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_(IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
        {
            global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration>(native_configuration, JniHandleOwnership.DoNotTransfer);
            // The boolean from the virtual method, whether overridden or not, goes back to Java
            // unchanged as the Z return.
            return __this.InitCompleteState(configuration);
        }

        /// <summary>
        /// The Register attribute links this method to its Java signature and to the handler getter
        /// used for calls from Java.
        /// </summary>
        [Register("initCompleteState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitCompleteState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
        public virtual unsafe bool InitCompleteState(global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object)configuration).Handle);
            // The configuration passes through as its existing handle, or zero when null, and
            // nothing needs freeing afterward because no new reference was created.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("initCompleteState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
        }

        static Delegate cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_);
            return cb_initErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse path for initErrorState: it wraps the configuration and copies both Java strings
        /// into managed strings, without taking ownership of any JNI reference.
        /// </summary>
        static bool n_InitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_configuration, IntPtr native_state, IntPtr native_message)
        {
            global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration>(native_configuration, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the text and leaves the Java string's reference
            // for the JNI caller to release.
            string state = JNIEnv.GetString(native_state, JniHandleOwnership.DoNotTransfer);
            string message = JNIEnv.GetString(native_message, JniHandleOwnership.DoNotTransfer);
            return __this.InitErrorState(configuration, state, message);
        }

        [Register("initErrorState", "(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", "GetInitErrorState_Lcom_unity3d_services_core_configuration_Configuration_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool InitErrorState(global::Com.Unity3d.Services.Core.Configuration.Configuration configuration, string state, string message)
        {
            // Both strings become new local references before the try block, so the finally block
            // can always delete them.
            IntPtr native_state = JNIEnv.NewString(state);
            IntPtr native_message = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object)configuration).Handle);
                __args[1] = new JniArgumentValue(native_state);
                __args[2] = new JniArgumentValue(native_message);
                // Argument order follows the signature: configuration, state, message. Swapping
                // state and message would still type-check but reverse their meaning in Java.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("initErrorState.(Lcom/unity3d/services/core/configuration/Configuration;Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Both string references are freed even if the boolean call throws.
                JNIEnv.DeleteLocalRef(native_state);
                JNIEnv.DeleteLocalRef(native_message);
            }
        }

        static Delegate cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
        static Delegate GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler()
        {
            if (cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
                cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_);
            return cb_initModuleState_Lcom_unity3d_services_core_configuration_Configuration_;
        }

        /// <summary>
        /// Reverse path for initModuleState: it wraps the caller's references without owning them
        /// and returns the virtual method's result to Java.
        /// </summary>
        static bool n_InitModuleState_Lcom_unity3d_services_core_configuration_Configuration_(IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
        {
            global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration>(native_configuration, JniHandleOwnership.DoNotTransfer);
            return __this.InitModuleState(configuration);
        }

        /// <summary>
        /// Same pattern as InitCompleteState: a single configuration argument passed by handle and
        /// a boolean result.
        /// </summary>
        [Register("initModuleState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetInitModuleState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
        public virtual unsafe bool InitModuleState(global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object)configuration).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("initModuleState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
        }

        static Delegate cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
        static Delegate GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler()
        {
            if (cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ == null)
                cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_);
            return cb_resetState_Lcom_unity3d_services_core_configuration_Configuration_;
        }

        /// <summary>
        /// Reverse path for resetState. It follows the same wrapping and return steps as the other
        /// single-configuration callbacks.
        /// </summary>
        static bool n_ResetState_Lcom_unity3d_services_core_configuration_Configuration_(IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
        {
            global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Configuration.MonetizationModuleConfiguration>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Unity3d.Services.Core.Configuration.Configuration configuration = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Core.Configuration.Configuration>(native_configuration, JniHandleOwnership.DoNotTransfer);
            return __this.ResetState(configuration);
        }

        /// <summary>
        /// With a null configuration, the Java method receives null in the argument slot and its
        /// boolean result is returned.
        /// </summary>
        [Register("resetState", "(Lcom/unity3d/services/core/configuration/Configuration;)Z", "GetResetState_Lcom_unity3d_services_core_configuration_Configuration_Handler")]
        public virtual unsafe bool ResetState(global::Com.Unity3d.Services.Core.Configuration.Configuration configuration)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object)configuration).Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("resetState.(Lcom/unity3d/services/core/configuration/Configuration;)Z", this, __args);
        }

    }
}
