/*
 * Declares, inside the factory's partial class, the managed form of the Java nested enum that
 * names the kinds of result a placement content can have. The JNI name joins the outer and inner
 * class with a dollar sign, as Java does for nested classes, and every constant, valueOf and
 * values call is resolved against that name through _members. Constant properties read the Java
 * static field on each access and wrap the local reference they get back.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Unity3d.Services.Monetization.Core.Placementcontent;
namespace Com.Unity3d.Services.Monetization.Core.Placementcontent {
	public partial class PlacementContentResultFactory {
		/// <summary>
		/// <para>Specified result type for the PlacementContents.</para>
		/// </summary>
		/// <java-name>
		/// com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType
		/// </java-name>
		[global::Android.Runtime.Register ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", DoNotGenerateAcw=true)]
		public sealed class PlacementContentResultType : global::Java.Lang.Enum {
			/// <summary>
			/// Must use the dollar form of the nested class name; a dot or slash there would name a
			/// class that does not exist, and the first member access would fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType", typeof (PlacementContentResultType));

			/// <java-name>
			/// CUSTOM
			/// </java-name>
			[global::Android.Runtime.Register ("CUSTOM")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType Custom {
				get {
					// The field id is the constant's name, a dot, then the field's JNI type, which
					// is the enum class itself because Java enum constants are static fields of
					// their own type.
					const string __id = "CUSTOM.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef hands the local reference from the field read to the
					// returned wrapper, so this getter does not delete it itself.
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Result with no available placement contents.</para>
			/// </summary>
			/// <java-name>
			/// NO_FILL
			/// </java-name>
			[global::Android.Runtime.Register ("NO_FILL")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType NoFill {
				get {
					// Same lookup as Custom, but on the NO_FILL field; only the name before the
					// dot changes between these getters.
					const string __id = "NO_FILL.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Result that the placement is a promotional ad.</para>
			/// </summary>
			/// <java-name>
			/// PROMO_AD
			/// </java-name>
			[global::Android.Runtime.Register ("PROMO_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType PromoAd {
				get {
					const string __id = "PROMO_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// <para>Result that the placement is an advertisement.</para>
			/// </summary>
			/// <java-name>
			/// SHOW_AD
			/// </java-name>
			[global::Android.Runtime.Register ("SHOW_AD")]
			public static global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType ShowAd {
				get {
					const string __id = "SHOW_AD.Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory$PlacementContentResultType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType ValueOf (string name)
			{
				// valueOf needs a Java string, so the managed name is first turned into a local
				// reference, which is deleted in finally whatever the outcome.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// Stack buffer sized for the single parameter in the valueOf signature; it
					// lives only for this call and needs no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf matches the name exactly against the enum constant names, so
					// "NO_FILL" succeeds while "NoFill", the managed property name, does not.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.services.monetization.core.placementcontent']/class[@name='PlacementContentResultFactory$PlacementContentResultType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", "")]
			public static unsafe global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[] Values ()
			{
				// values() takes no arguments, hence null for the buffer; the Java array it
				// returns is converted into a managed array of wrappers and its local reference is
				// released.
				return (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/unity3d/services/monetization/core/placementcontent/PlacementContentResultFactory$PlacementContentResultType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Unity3d.Services.Monetization.Core.Placementcontent.PlacementContentResultFactory.PlacementContentResultType));
			}

			/// <summary>
			/// Class handle cached in _members; ThresholdClass hands it to the base runtime.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Overrides the inherited table, so base-class operations on an instance look up
			/// members in this enum's class rather than in java.lang.Enum.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Always this managed type, since the class is sealed and no subclass can take its
			/// place.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates instances, when it wraps a Java constant; there is no
			/// public constructor because a Java enum takes no new constants.
			/// </summary>
			internal PlacementContentResultType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}

}
