/*
 * Exposes the Java Product class, its nested Builder and the PurchasingError enum to managed code.
 * Every Product getter calls the Java getter through the shared _members table using a
 * "name.signature" key and converts the result to a .NET string or double; each getter also has a
 * cached delegate and a static n_ callback so Java can reach a managed subclass that overrides it.
 * Products come from Java: NewBuilder returns a Builder, each With method sends one value and
 * returns the Builder Java hands back, and Build returns the Product. PurchasingError reads its
 * two constants from Java static fields and wraps valueOf and values.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Unity3d.Services.Purchasing.Core {
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/Product", DoNotGenerateAcw=true)]
	public class Product : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java Product class taken from _members; new hides the inherited member of
		/// the same name.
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
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for, both read from _members rather than from the wrapped instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this peer takes over
		/// that reference or leaves it with the caller. There is no public constructor, so
		/// instances come from Builder.Build or from Java.
		/// </summary>
		protected Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getIsoCurrencyCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetIsoCurrencyCode once and reuses it; the
		/// Register attribute on IsoCurrencyCode names this method as its connector, so the two
		/// names must stay in step.
		/// </summary>
		static Delegate GetGetIsoCurrencyCodeHandler ()
		{
			if (cb_getIsoCurrencyCode == null)
				cb_getIsoCurrencyCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIsoCurrencyCode);
			return cb_getIsoCurrencyCode;
		}

		/// <summary>
		/// Entry point for Java calls to getIsoCurrencyCode: it finds the managed Product behind
		/// the handle without taking ownership, reads IsoCurrencyCode (a managed override if one
		/// exists), and returns a new Java string to the caller.
		/// </summary>
		static IntPtr n_GetIsoCurrencyCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IsoCurrencyCode);
		}
#pragma warning restore 0169

		public virtual unsafe string IsoCurrencyCode {
			[Register ("getIsoCurrencyCode", "()Ljava/lang/String;", "GetGetIsoCurrencyCodeHandler")]
			get {
				// The key is the Java method name, a dot and its JNI signature; it must match the
				// Java declaration exactly for the lookup to succeed.
				const string __id = "getIsoCurrencyCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference returned by the
				// call after copying its characters into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocalizedDescription;
#pragma warning disable 0169
		/// <summary>
		/// Same one-time caching as for the currency code, named in the Register attribute on
		/// LocalizedDescription.
		/// </summary>
		static Delegate GetGetLocalizedDescriptionHandler ()
		{
			if (cb_getLocalizedDescription == null)
				cb_getLocalizedDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalizedDescription);
			return cb_getLocalizedDescription;
		}

		/// <summary>
		/// Java-side entry for getLocalizedDescription, converting the managed value back into a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetLocalizedDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizedDescription);
		}
#pragma warning restore 0169

		public virtual unsafe string LocalizedDescription {
			[Register ("getLocalizedDescription", "()Ljava/lang/String;", "GetGetLocalizedDescriptionHandler")]
			get {
				const string __id = "getLocalizedDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocalizedPrice;
#pragma warning disable 0169
		static Delegate GetGetLocalizedPriceHandler ()
		{
			if (cb_getLocalizedPrice == null)
				cb_getLocalizedPrice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLocalizedPrice);
			return cb_getLocalizedPrice;
		}

		/// <summary>
		/// Returns the price as a primitive double, so unlike the string callbacks there is no Java
		/// reference to create or release.
		/// </summary>
		static double n_GetLocalizedPrice (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocalizedPrice;
		}
#pragma warning restore 0169

		public virtual unsafe double LocalizedPrice {
			[Register ("getLocalizedPrice", "()D", "GetGetLocalizedPriceHandler")]
			get {
				const string __id = "getLocalizedPrice.()D";
				// InvokeVirtualDoubleMethod yields the value directly; a Java price of 0.99
				// arrives as the double 0.99 with no conversion step.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLocalizedPriceString;
#pragma warning disable 0169
		static Delegate GetGetLocalizedPriceStringHandler ()
		{
			if (cb_getLocalizedPriceString == null)
				cb_getLocalizedPriceString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalizedPriceString);
			return cb_getLocalizedPriceString;
		}

		/// <summary>
		/// Callback for getLocalizedPriceString; this text is a separate Java value from
		/// LocalizedPrice and is not derived from it here.
		/// </summary>
		static IntPtr n_GetLocalizedPriceString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizedPriceString);
		}
#pragma warning restore 0169

		public virtual unsafe string LocalizedPriceString {
			[Register ("getLocalizedPriceString", "()Ljava/lang/String;", "GetGetLocalizedPriceStringHandler")]
			get {
				// Reads the price text straight from Java; nothing here formats LocalizedPrice
				// into it.
				const string __id = "getLocalizedPriceString.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocalizedTitle;
#pragma warning disable 0169
		static Delegate GetGetLocalizedTitleHandler ()
		{
			if (cb_getLocalizedTitle == null)
				cb_getLocalizedTitle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalizedTitle);
			return cb_getLocalizedTitle;
		}

		/// <summary>
		/// Callback for getLocalizedTitle, following the same find-peer, read-property,
		/// return-new-string steps.
		/// </summary>
		static IntPtr n_GetLocalizedTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizedTitle);
		}
#pragma warning restore 0169

		public virtual unsafe string LocalizedTitle {
			[Register ("getLocalizedTitle", "()Ljava/lang/String;", "GetGetLocalizedTitleHandler")]
			get {
				const string __id = "getLocalizedTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductId;
#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		/// <summary>
		/// Callback for getProductId; the returned Java string is a fresh local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		public virtual unsafe string ProductId {
			[Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler")]
			get {
				const string __id = "getProductId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProductType;
#pragma warning disable 0169
		static Delegate GetGetProductTypeHandler ()
		{
			if (cb_getProductType == null)
				cb_getProductType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductType);
			return cb_getProductType;
		}

		static IntPtr n_GetProductType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Purchasing.Core.Product __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductType);
		}
#pragma warning restore 0169

		public virtual unsafe string ProductType {
			[Register ("getProductType", "()Ljava/lang/String;", "GetGetProductTypeHandler")]
			get {
				// The product type is carried as a plain Java string, not an enum, so callers
				// compare the text themselves.
				const string __id = "getProductType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The empty connector in the Register attribute means no managed override is wired for
		/// this static call.
		/// </summary>
		[Register ("newBuilder", "()Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder NewBuilder ()
		{
			const string __id = "newBuilder.()Lcom/unity3d/services/purchasing/core/Product$Builder;";
			// Static call on the Product class with no arguments; the Builder peer takes over the
			// returned local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared lookup table for the Java Product class; every getter and NewBuilder resolves its
		/// Java member through it by key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/Product", typeof (Product));

		/// <summary>
		/// Builder is sealed and has no n_ callbacks, so each of its methods shown here calls into
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/Product$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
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
			/// Internal constructor: managed code gets a Builder only through a Java call such as
			/// Product.NewBuilder or a With method.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("build", "()Lcom/unity3d/services/purchasing/core/Product;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product Build ()
			{
				const string __id = "build.()Lcom/unity3d/services/purchasing/core/Product;";
				// InvokeAbstractObjectMethod dispatches on the Java object, and the new Product
				// peer takes over the returned local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withIsoCurrencyCode", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithIsoCurrencyCode (string val)
			{
				const string __id = "withIsoCurrencyCode.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// The .NET string becomes a Java string local reference; the finally block deletes
				// it whether the call returns or throws, so repeated builder calls do not pile up
				// local references.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The result is wrapped from the reference Java returns rather than being this
					// peer.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withLocalizedDescription", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithLocalizedDescription (string val)
			{
				const string __id = "withLocalizedDescription.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// Same convert, call and delete sequence as WithIsoCurrencyCode, for the
				// description text.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withLocalizedPrice", "(D)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithLocalizedPrice (double val)
			{
				const string __id = "withLocalizedPrice.(D)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A double goes straight into the argument slot, so there is no local reference to
				// free and no try/finally.
				__args [0] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("withLocalizedPriceString", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithLocalizedPriceString (string val)
			{
				const string __id = "withLocalizedPriceString.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// Price text is sent as its own string, and nothing here ties it to the value
				// given to WithLocalizedPrice.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withLocalizedTitle", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithLocalizedTitle (string val)
			{
				const string __id = "withLocalizedTitle.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// Title text follows the same convert, call and delete sequence.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withProductId", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithProductId (string val)
			{
				const string __id = "withProductId.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// Product ID text follows the same sequence; the local string reference is deleted
				// even if Java throws.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			[Register ("withProductType", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Purchasing.Core.Product.Builder WithProductType (string val)
			{
				const string __id = "withProductType.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/Product$Builder;";
				// Product type is sent as free text; no check against any set of allowed values
				// happens here.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.Product.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			/// <summary>
			/// Lookup table for the nested Java class; the $ in its name is how JNI spells a nested
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/Product$Builder", typeof (Product.Builder));
		}

	}

	/// <summary>
	/// Managed view of a Java enum: constants are read on demand from static fields rather than
	/// created in .NET.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/services/purchasing/core/PurchasingError", DoNotGenerateAcw=true)]
	public sealed class PurchasingError : global::Java.Lang.Enum {

		/// <summary>
		/// Each read fetches the static field again and wraps the returned reference, so the value
		/// itself lives on the Java side.
		/// </summary>
		[Register ("PURCHASING_ADAPTER_NULL")]
		public static global::Com.Unity3d.Services.Purchasing.Core.PurchasingError PurchasingAdapterNull {
			get {
				const string __id = "PURCHASING_ADAPTER_NULL.Lcom/unity3d/services/purchasing/core/PurchasingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RETRIEVE_PRODUCTS_ERROR")]
		public static global::Com.Unity3d.Services.Purchasing.Core.PurchasingError RetrieveProductsError {
			get {
				const string __id = "RETRIEVE_PRODUCTS_ERROR.Lcom/unity3d/services/purchasing/core/PurchasingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the enum's Java class from _members; new hides the member inherited from
		/// Java.Lang.Enum.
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
		/// Internal constructor: managed code gets instances only from the constant properties,
		/// ValueOf or Values.
		/// </summary>
		internal PurchasingError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// name must equal a constant's Java name exactly, e.g. "RETRIEVE_PRODUCTS_ERROR" rather
		/// than the .NET property name RetrieveProductsError; the Java string made for it is
		/// deleted in finally.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/PurchasingError;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.PurchasingError ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/unity3d/services/purchasing/core/PurchasingError;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Purchasing.Core.PurchasingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/unity3d/services/purchasing/core/PurchasingError;", "")]
		public static unsafe global::Com.Unity3d.Services.Purchasing.Core.PurchasingError[] Values ()
		{
			const string __id = "values.()[Lcom/unity3d/services/purchasing/core/PurchasingError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed PurchasingError[] and, under
			// TransferLocalRef, releases the array reference.
			return (global::Com.Unity3d.Services.Purchasing.Core.PurchasingError[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Purchasing.Core.PurchasingError));
		}

		/// <summary>
		/// Lookup table for the enum's Java class, shared by the constant getters, ValueOf and
		/// Values.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/purchasing/core/PurchasingError", typeof (PurchasingError));
	}
}
