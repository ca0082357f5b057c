// Stand-in for the Android runtime (Mono.Android): Java.Lang peers over the stand-in Java VM in Vm/.
using System;
using Android.Runtime;
using Java.Interop;
using JavaVm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>
		/// A C# object that Java may call (a listener, say): its Java object implements the Java
		/// interfaces that this type implements, and Java's calls reach this object.
		/// </summary>
		public Object ()
		{
			var name = GetType () == typeof (Object) ? "java/lang/Object" : "managed/" + GetType ().FullName!.Replace ('.', '/');
			SetHandle (Vm.NewManagedObject (name), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The transfer argument is ignored in this stub. Mono.Android uses it to decide whether to
		/// delete the passed local reference after taking a global one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Vm.Bind (value, this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) Vm.GetPeer (handle, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) Vm.GetPeer (handle, typeof (T));
		}

		public override string? ToString ()
		{
			return Vm.ToJavaString (Vm.Deref (handle));
		}

		public override bool Equals (object? obj)
		{
			if (obj is not Object other)
				return false;
			var self = Vm.Deref (handle);
			return self != null && (bool) Vm.Call (self, "equals", "(Ljava/lang/Object;)Z", Vm.Deref (other.handle))!;
		}

		public override int GetHashCode ()
		{
			var self = Vm.Deref (handle);
			return self == null ? 0 : (int) Vm.Call (self, "hashCode", "()I")!;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Disposing releases nothing in this stub, whereas Mono.Android's Java.Lang.Object.Dispose
		/// frees the Java reference that the peer holds.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object
	{
		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Double (double value) : base (Vm.Ref (value), JniHandleOwnership.TransferLocalRef)
		{
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Integer (int value) : base (Vm.Ref (value), JniHandleOwnership.TransferLocalRef)
		{
		}
	}
}
