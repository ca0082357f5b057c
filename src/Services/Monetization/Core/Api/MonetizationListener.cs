/*
 * Lets managed code call static methods of a Java class and create instances of it through JNI.
 * Each static wrapper turns its managed strings into JNI local string references and puts them,
 * plus the callback's existing handle, into a stack-allocated argument array in Java-signature
 * order. It then calls the void Java method through the shared peer-members table, using a
 * "name.signature" key. A finally block deletes the string references whether or not the call
 * throws. The public constructor builds the Java object in two phases and keeps its handle.
 */
using Android.Runtime;
using Com.Unity3d.Services.Core.Webview.Bridge;
using Java.Lang;
using Java.Interop;
using System;

namespace Com.Unity3d.Services.Monetization.Core.Api
{
    [Register("com/unity3d/services/monetization/core/api/MonetizationListener", DoNotGenerateAcw = true)]
    public unsafe class MonetizationListener : Java.Lang.Object
    {

        /// <summary>
        /// Shared by every instance and static call: it binds the Java class name to this managed
        /// type and resolves each method from the "name.signature" key passed to it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/unity3d/services/monetization/core/api/MonetizationListener", typeof(MonetizationListener));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the bound Java class handle and the managed type, for
        /// comparison with the runtime type of an instance.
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
        /// Wraps a Java reference that already exists; transfer tells the base whether this wrapper
        /// takes over that reference or leaves it with the caller.
        /// </summary>
        protected MonetizationListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MonetizationListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so the constructor stops
            // and does not allocate a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type is passed instead of the declaring type, so a derived managed type
            // is taken into account when the Java object is allocated. TransferLocalRef hands the
            // new local reference to this wrapper before the ()V constructor runs in
            // FinishCreateInstance.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("isMonetizationEnabled", "(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void IsMonetizationEnabled(global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null callback becomes a zero handle, which reaches Java as null. Otherwise the
            // callback's own handle is passed, and it stays owned by its wrapper.
            __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
            _members.StaticMethods.InvokeVoidMethod("isMonetizationEnabled.(Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
        }

        [Register("sendPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendPlacementContentReady(string placementId, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            // NewString creates a JNI local reference that this method owns. The finally block
            // below deletes it, so repeated calls do not build up local references.
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_placementId);
                __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("sendPlacementContentReady.(Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_placementId);
            }
        }

        [Register("sendPlacementContentStateChanged", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", "")]
        public static unsafe void SendPlacementContentStateChanged(string placementId, string previousState, string newState, global::Com.Unity3d.Services.Core.Webview.Bridge.WebViewCallback callback)
        {
            IntPtr native_placementId = JNIEnv.NewString(placementId);
            IntPtr native_previousState = JNIEnv.NewString(previousState);
            IntPtr native_newState = JNIEnv.NewString(newState);
            try
            {
                // Slots must follow the signature order: placementId, previousState, newState,
                // callback. Swapping the two state strings would still pass type checks but send
                // the values reversed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_placementId);
                __args[1] = new JniArgumentValue(native_previousState);
                __args[2] = new JniArgumentValue(native_newState);
                __args[3] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("sendPlacementContentStateChanged.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/unity3d/services/core/webview/bridge/WebViewCallback;)V", __args);
            }
            finally
            {
                // All three string references are released even if the Java call throws, because
                // they were all created before the try block.
                JNIEnv.DeleteLocalRef(native_placementId);
                JNIEnv.DeleteLocalRef(native_previousState);
                JNIEnv.DeleteLocalRef(native_newState);
            }
        }

    }
}
