/*
 * Wraps a Java purchasing item and its builder for C#. An item is built by calling the static
 * NewBuilder, chaining WithItemId, WithQuantity and WithType, and finishing with Build; each step
 * is a JNI call whose returned reference is wrapped in a managed peer. Item's three getters also
 * work in the other direction: each has a static n_ callback and a lazily cached delegate, named
 * in its Register attribute, that the runtime binds when a managed subclass overrides the getter,
 * so Java calls reach the C# override. Strings passed into Java are temporary local references
 * freed in finally blocks, while strings returned to Java become new local references for the
 * caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Services.Monetization.Placementcontent.Purchasing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']"
	[Register ("com/unity3d/services/monetization/placementcontent/purchasing/Item", DoNotGenerateAcw=true)]
	public class Item : global::Java.Lang.Object {


		// Metadata.xml XPath class reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']"
		[Register ("com/unity3d/services/monetization/placementcontent/purchasing/Item$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// JNI class handle of the nested Java builder class.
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
			/// Builder is sealed, so an instance's managed type always equals ThresholdType and no
			/// subclass can trigger non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Builder's own member cache, keyed by the nested class name with its $ separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/Item$Builder", typeof (Builder));

			/// <summary>
			/// Not public: builders reach C# from Item.NewBuilder or other Java returns and are
			/// wrapped through this constructor.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item Build ()
			{
				// Asks the Java builder for an Item from the values set so far; defaults for unset
				// values come from Java.
				const string __id = "build.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withItemId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withItemId", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithItemId (string val)
			{
				// Returns whatever Builder Java hands back, so calls chain as
				// Item.NewBuilder().WithItemId("gems").WithQuantity(100).Build(); the temporary
				// Java string is freed in finally.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withItemId.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withQuantity' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("withQuantity", "(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithQuantity (long val)
			{
				// The long goes to Java's J parameter unchanged, so 100 arrives as 100; no
				// temporary reference is made, hence no try/finally.
				const string __id = "withQuantity.(J)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (val);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item.Builder']/method[@name='withType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withType", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
			public unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder WithType (string val)
			{
				// Same marshalling as WithItemId, bound to Java's withType.
				IntPtr native_val = JNIEnv.NewString (val);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_val);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withType.(Ljava/lang/String;)Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_val);
				}
			}

		}

		/// <summary>
		/// Cached delegates for the three getter callbacks, kept in static fields so the delegates
		/// handed to native code stay reachable.
		/// </summary>
		static Delegate cb_getItemId;
		static Delegate cb_getQuantity;
		static Delegate cb_getType;

		/// <summary>
		/// Named by ItemId's Register attribute; the runtime calls it when a managed subclass
		/// overrides ItemId, and JNINativeWrapper wraps n_GetItemId with the runtime's exception
		/// handling for calls from Java.
		/// </summary>
		static Delegate GetGetItemIdHandler ()
		{
			if (cb_getItemId == null)
				cb_getItemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemId);
			return cb_getItemId;
		}

		static IntPtr n_GetItemId (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this, so DoNotTransfer only borrows it; resolving it to the
			// managed object lets the virtual ItemId call reach a subclass override.
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's string becomes a new Java string local reference returned to the Java
			// caller.
			return JNIEnv.NewString (__this.ItemId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getItemId' and count(parameter)=0]"
		public virtual unsafe string ItemId {
			[Register ("getItemId", "()Ljava/lang/String;", "GetGetItemIdHandler")]
			get {
				// Calls Java's getItemId, non-virtually when a managed subclass calls base, so an
				// override doing so does not loop back through n_GetItemId.
				const string __id = "getItemId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and, with TransferLocalRef, releases its
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern for getQuantity's callback.
		/// </summary>
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetQuantity);
			return cb_getQuantity;
		}

		static long n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long needs no handle conversion on its way back to Java.
			return __this.Quantity;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getQuantity' and count(parameter)=0]"
		public virtual unsafe long Quantity {
			[Register ("getQuantity", "()J", "GetGetQuantityHandler")]
			get {
				const string __id = "getQuantity.()J";
				// The Java long is returned directly, with no reference to create or release.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Mirrors n_GetItemId for Type: borrows the Java this, calls the virtual getter and
		/// returns a new Java string.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				// Same virtual or non-virtual choice as ItemId, for Java's getType.
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.placementcontent.purchasing']/class[@name='Item']/method[@name='newBuilder' and count(parameter)=0]"
		[Register ("newBuilder", "()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;", "")]
		public static unsafe global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder NewBuilder ()
		{
			// Static start of the builder chain; each call asks Java for a Builder and wraps the
			// returned reference.
			const string __id = "newBuilder.()Lcom/unity3d/services/monetization/placementcontent/purchasing/Item$Builder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Placementcontent.Purchasing.Item.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Lets a managed subclass of Item that overrides a getter and calls base reach Java's
		/// implementation instead of its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Item's member cache; both the getters and NewBuilder resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/placementcontent/purchasing/Item", typeof (Item));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// No public constructor: items come from Builder.Build or other Java returns, and
		/// subclasses chain here with an existing reference.
		/// </summary>
		protected Item (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
