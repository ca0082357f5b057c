/*
 * Wraps a Java class whose static methods take a placement identifier and report content creation,
 * state changes and ad start and finish, each with a callback argument. Every wrapper follows the
 * same path: managed strings become JNI local references, while the JSON object and callback go in
 * as the handles of their existing wrappers. The arguments are then packed into a stack array in
 * Java-signature order and the void static method is invoked by its "name.signature" key. Only the
 * string references this code created are deleted, in a finally block. The class can also be
 * created with its no-argument Java constructor.
 */
using Android.Runtime;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Java.Lang;
using Java.Interop;
using Org.Json;
using System;

namespace Com.Unity3d.Services.Monetization.Core.Api
{
    [Register("com/unity3d/services/monetization/core/api/PlacementContents", DoNotGenerateAcw = true)]
    public unsafe class PlacementContents : Java.Lang.Object
    {

        /// <summary>
        /// One table for the whole class: static calls and instance creation all resolve the Java
        /// class and methods through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/unity3d/services/monetization/core/api/PlacementContents", typeof(PlacementContents));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java reference already exists and needs a managed wrapper; the ownership
        /// mode decides who releases that reference.
        /// </summary>
        protected PlacementContents(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PlacementContents() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Creation is split so the handle can be set on this wrapper before the Java ()V
            // constructor runs in FinishCreateInstance. TransferLocalRef makes the wrapper the
            // owner of the local reference.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("createPlacementContent", "(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void CreatePlacementContent(string placementId, JSONObject @params, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            // Only placementId gets a new local reference here, so it is the only one the finally
            // block deletes.
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_placementId);
                // @params and callback are passed as the handles their wrappers already hold, not
                // as new references. They are not deleted here, because those wrappers still own
                // them. A null value for either becomes a zero handle.
                __args[1] = new JniArgumentValue(@params == null ? IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
                __args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("createPlacementContent.(Ljava/lang/String;Lorg/json/JSONObject;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_placementId);
            }
        }

        [Register("sendAdFinished", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendAdFinished(string placementId, string finishState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            // Both strings are converted before the try block, and the finally block releases
            // both.
            IntPtr native_finishState = JNIEnv.NewString(finishState);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_placementId);
                __args[1] = new JniArgumentValue(native_finishState);
                __args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("sendAdFinished.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                // Deleted in the same order they were created, whether the Java call returned or
                // threw.
                JNIEnv.DeleteLocalRef(native_placementId);
                JNIEnv.DeleteLocalRef(native_finishState);
            }
        }

        [Register("sendAdStarted", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendAdStarted(string placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            // One string and one callback, so the argument array has two slots.
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_placementId);
                __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("sendAdStarted.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_placementId);
            }
        }

        [Register("setPlacementContentState", "(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SetPlacementContentState(string placementId, string state, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            // For example, a call with state "ready" turns both placementId and "ready" into local
            // references that are freed in finally.
            IntPtr native_state = JNIEnv.NewString(state);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_placementId);
                __args[1] = new JniArgumentValue(native_state);
                // A null callback turns into a zero handle, so Java receives null in the third
                // slot.
                __args[2] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("setPlacementContentState.(Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_placementId);
                JNIEnv.DeleteLocalRef(native_state);
            }
        }

    }
}
