// Stand-in for the Android runtime (Mono.Android): the Android.Runtime members that the bindings use,
// over the stand-in Java VM in Vm/.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JavaVm;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		/// <summary>"GetXxxHandler[:Ns.Type, Assembly]" on a method; the Invoker type's name on an interface.</summary>
		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// This stub has only these two values, whereas Mono.Android also defines TransferGlobalRef.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal IntPtr l;

		public JValue (IntPtr value)
		{
			l = value;
		}

		public JValue (IJavaObject? value)
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>The delegate that Java's native method calls; exceptions pass through unchanged.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string? text) => Vm.Ref (text);

		/// <summary>
		/// transfer is ignored here, whereas in Mono.Android TransferLocalRef deletes the local
		/// reference after reading.
		/// </summary>
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => (string?) Vm.Deref (handle);

		/// <summary>
		/// The body is empty, so nothing is released, whereas Mono.Android deletes the JNI local
		/// reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		/// <summary>
		/// The body is empty as well, whereas Mono.Android deletes the global reference.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr handle)
		{
		}

		/// <summary>
		/// Returns the same handle, whereas Mono.Android creates a new global reference with its
		/// own handle.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : value.Handle;

		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (Vm.Deref (handle) is not Array source)
				return null;
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (Vm.ToManaged (source.GetValue (i), elementType), i);
			return result;
		}

		public static IntPtr NewArray<T> (T[]? values)
		{
			return values == null ? IntPtr.Zero : Vm.Ref (values.Select (v => Vm.ToJava (v)).ToArray ());
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			var o = Vm.Deref (handle);
			return o != null && ((JClass) Vm.Deref (klass)!).IsAssignableFrom (Vm.ClassOf (o));
		}

		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassOf (Vm.Deref (handle)!).GetName ();

		public static IntPtr GetObjectClass (IntPtr handle) => Vm.Ref (Vm.ClassOf (Vm.Deref (handle)!));

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			return Vm.Ref (new MethodId ((JClass) Vm.Deref (klass)!, name, signature));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args)
		{
			var id = (MethodId) Vm.Deref (methodId)!;
			var self = Vm.Deref (handle) ?? throw new JavaException ("java/lang/NullPointerException", id.Name);
			Vm.Call (self, id.Name, id.Signature, Vm.ReadArgs (id.Signature, (Java.Interop.JniArgumentValue*) args));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr methodId)
		{
			CallVoidMethod (handle, methodId, null);
		}

		/// <summary>The Java object of a mono/…Implementor; the peer's constructor binds it.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			return Vm.NewManagedObject (jniClassName);
		}

		/// <summary>
		/// The body is empty, so no Java constructor runs, whereas Mono.Android invokes the
		/// constructor that matches the signature.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
		}

		sealed class MethodId
		{
			public MethodId (JClass klass, string name, string signature)
			{
				Class = klass;
				Name = name;
				Signature = signature;
			}

			public JClass Class { get; }

			public string Name { get; }

			public string Signature { get; }
		}
	}

	/// <summary>java.util.Map to and from C# (a copy, not a live view).</summary>
	public class JavaDictionary<K, V> where K : notnull
	{
		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (Vm.Deref (handle) is not System.Collections.IDictionary map)
				return null;
			var result = new Dictionary<K, V> ();
			foreach (System.Collections.DictionaryEntry e in map)
				result [(K) Vm.ToManaged (e.Key, typeof (K))!] = (V) Vm.ToManaged (e.Value, typeof (V))!;
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			var map = new Dictionary<string, object?> ();
			foreach (var e in items)
				map [(string) Vm.ToJava (e.Key)!] = Vm.ToJava (e.Value);
			return Vm.Ref (map);
		}
	}

	/// <summary>java.util.List to and from C# (a copy, not a live view).</summary>
	public class JavaList<T>
	{
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (Vm.Deref (handle) is not System.Collections.IList list)
				return null;
			return list.Cast<object?> ().Select (e => (T) Vm.ToManaged (e, typeof (T))!).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			return items == null ? IntPtr.Zero : Vm.Ref (items.Select (e => Vm.ToJava (e)).ToList ());
		}
	}
}
