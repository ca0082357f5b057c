/*
 * Binds a Java adapter constructed from a PromoAdPlacementContent that exposes promo metadata and
 * receives display events. From C#, code constructs it with the content object, reads
 * PromoMetadata, and calls OnShown (plain or with a NativePromoShowType), OnClicked and OnClosed,
 * each a JNI call to the matching Java method. The same members can be overridden in a managed
 * subclass: each Java method's Register attribute names a Get…Handler that lazily creates a cached
 * delegate, and that delegate's static n_ callback turns Java's call into a call on the managed
 * instance's virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']"
	[Register ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoAdapter", DoNotGenerateAcw=true)]
	public class NativePromoAdapter : global::Java.Lang.Object {

		/// <summary>
		/// One cache per Java callback; the two OnShown overloads get separate entries because
		/// their JNI signatures differ, which is why the second name carries the parameter
		/// descriptor.
		/// </summary>
		static Delegate cb_getPromoMetadata;
		static Delegate cb_onClicked;
		static Delegate cb_onClosed;
		static Delegate cb_onShown;
		static Delegate cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_;
#pragma warning disable 0169
		/// <summary>
		/// Named by PromoMetadata's Register attribute; builds the wrapped delegate for
		/// n_GetPromoMetadata on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetGetPromoMetadataHandler ()
		{
			if (cb_getPromoMetadata == null)
				cb_getPromoMetadata = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPromoMetadata);
			return cb_getPromoMetadata;
		}

		static IntPtr n_GetPromoMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls land here when a managed subclass overrides PromoMetadata; the Java this
			// reference is borrowed, not owned.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the override's metadata object,
			// leaving the managed wrapper's own reference in place.
			return JNIEnv.ToLocalJniHandle (__this.PromoMetadata);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='getPromoMetadata' and count(parameter)=0]"
		public virtual unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata PromoMetadata {
			[Register ("getPromoMetadata", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;", "GetGetPromoMetadataHandler")]
			get {
				const string __id = "getPromoMetadata.()Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoMetadata;";
				// Calls Java's getPromoMetadata, non-virtually when a managed subclass calls base,
				// and wraps the returned reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/constructor[@name='NativePromoAdapter' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.monetization.placementcontent.purchasing.PromoAdPlacementContent']]"
		[Register (".ctor", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent;)V", "")]
		public unsafe NativePromoAdapter (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.PromoAdPlacementContent promoPlacementContent)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java instance, as when the runtime creates a managed subclass
			// from Java, so no second object is constructed.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/unity3d/services/monetization/placementcontent/purchasing/PromoAdPlacementContent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The content object is passed by its existing handle; null is sent as a JNI null.
			__args [0] = new JniArgumentValue ((promoPlacementContent == null) ? IntPtr.Zero : promoPlacementContent.Handle);
			// The runtime type selects the path: this exact class is constructed immediately,
			// while a subclass is allocated, bound by SetHandle, and then constructed by
			// FinishCreateInstance with the same argument block.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Handler named by OnClicked's Register attribute, created once on first request.
		/// </summary>
		static Delegate GetOnClickedHandler ()
		{
			if (cb_onClicked == null)
				cb_onClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClicked);
			return cb_onClicked;
		}

		static void n_OnClicked (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this, resolves the managed instance and calls its virtual
			// OnClicked, which may be a subclass override.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClicked ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onClicked' and count(parameter)=0]"
		[Register ("onClicked", "()V", "GetOnClickedHandler")]
		public virtual unsafe void OnClicked ()
		{
			// Runs Java's onClicked; if a subclass override calls base, the threshold check makes
			// this non-virtual so it does not come back into the override.
			const string __id = "onClicked.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnClosedHandler ()
		{
			if (cb_onClosed == null)
				cb_onClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnClosed);
			return cb_onClosed;
		}

		static void n_OnClosed (IntPtr jnienv, IntPtr native__this)
		{
			// Same dispatch as n_OnClicked, for onClosed.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClosed ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onClosed' and count(parameter)=0]"
		[Register ("onClosed", "()V", "GetOnClosedHandler")]
		public virtual unsafe void OnClosed ()
		{
			// Forwards to Java's onClosed with the same virtual or non-virtual choice.
			const string __id = "onClosed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnShownHandler ()
		{
			if (cb_onShown == null)
				cb_onShown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnShown);
			return cb_onShown;
		}

		static void n_OnShown (IntPtr jnienv, IntPtr native__this)
		{
			// Entry for the parameterless onShown overload only; the typed overload has its own
			// callback below.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnShown ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onShown' and count(parameter)=0]"
		[Register ("onShown", "()V", "GetOnShownHandler")]
		public virtual unsafe void OnShown ()
		{
			// Calls the no-argument Java onShown; the descriptor ()V keeps it apart from the typed
			// overload.
			const string __id = "onShown.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_Handler ()
		{
			// Caches the delegate for the typed onShown separately from the parameterless one.
			if (cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ == null)
				cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_);
			return cb_onShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_;
		}

		static void n_OnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_type belongs to the JNI call, so it is wrapped with DoNotTransfer and not
			// released here.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.OnShown (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='NativePromoAdapter']/method[@name='onShown' and count(parameter)=1 and parameter[1][@type='com.unity3d.services.monetization.placementcontent.purchasing.NativePromoShowType']]"
		[Register ("onShown", "(Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;)V", "GetOnShown_Lcom_unity3d_services_monetization_placementcontent_purchasing_NativePromoShowType_Handler")]
		public virtual unsafe void OnShown (global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.NativePromoShowType type)
		{
			const string __id = "onShown.(Lcom/unity3d/services/monetization/placementcontent/purchasing/NativePromoShowType;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null show type is sent as JNI null; otherwise its existing handle is passed
			// without creating a reference.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets subclass overrides that call base reach Java's implementations of these callbacks
		/// rather than their own code.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member cache behind every call and constructor lookup in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/NativePromoAdapter", typeof (NativePromoAdapter));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java adapter reference with the given ownership mode for the runtime
		/// and subclasses.
		/// </summary>
		protected NativePromoAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
