/*
 * Binds the Java class ShowAdPlacementContent, a PlacementContent whose one operation, Show,
 * passes an Activity and an IShowAdListener to Java's show method. A C# call to Show packs both
 * handles and invokes the Java method through _members. When a C# subclass overrides Show, Java's
 * show reaches the override through GetShow…Handler and n_Show…, which map the raw handles back to
 * managed objects. Results come back through the listener rather than a return value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.ads']/class[@name='ShowAdPlacementContent']"
	[global::Android.Runtime.Register ("com/unity3d/services/monetization/placementcontent/ads/ShowAdPlacementContent", DoNotGenerateAcw=true)]
	public class ShowAdPlacementContent : global::Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent {
		/// <summary>
		/// Names this Java class, so method lookups and the class handle resolve here rather than
		/// to the PlacementContent base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/ads/ShowAdPlacementContent", typeof (ShowAdPlacementContent));

		/// <summary>
		/// new hides the base class_ref, so each binding type exposes its own Java class.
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
		/// Wraps an existing Java object according to transfer. No Java constructor runs, so
		/// instances come from Java, for example through GetObject.
		/// </summary>
		protected ShowAdPlacementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Show. The runtime uses it only when a subclass
		/// overrides Show.
		/// </summary>
		static Delegate GetShow_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_Handler ()
		{
			// Created on first request and reused afterwards, so every override registration
			// shares one delegate.
			if (cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ == null)
				cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_);
			return cb_show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_;
		}

		static void n_Show_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_listener)
		{
			// The Java caller owns all three references, hence DoNotTransfer.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdPlacementContent __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.ShowAdPlacementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java may pass null for either argument, and the override then receives null.
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener? listener = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Show (activity, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.ads']/class[@name='ShowAdPlacementContent']/method[@name='show' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.unity3d.services.monetization.placementcontent.ads.IShowAdListener']]"
		[Register ("show", "(Landroid/app/Activity;Lcom/unity3d/services/monetization/placementcontent/ads/IShowAdListener;)V", "GetShow_Landroid_app_Activity_Lcom_unity3d_services_monetization_placementcontent_ads_IShowAdListener_Handler")]
		public virtual unsafe void Show (global::Android.App.Activity? activity, global::Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListener? listener)
		{
			// The key is the method name, a dot, then the JNI signature. _members uses it to look
			// up the Java method.
			const string __id = "show.(Landroid/app/Activity;Lcom/unity3d/services/monetization/placementcontent/ads/IShowAdListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null activity is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// The listener must be a Java.Lang.Object subclass for this cast; Java later calls its
			// onAdStarted and onAdFinished. A null listener reaches Java as null.
			__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// From a subclass this call is non-virtual, so base.Show inside an override runs
			// Java's show, not the override again.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
