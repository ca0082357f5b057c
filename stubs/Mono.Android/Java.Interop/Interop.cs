// Stand-in for the Android runtime (Java.Interop): peer members, references and argument values,
// over the stand-in Java VM in Vm/.
using System;
using System.Runtime.InteropServices;
using JavaVm;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Only the handle is kept in this stub; Java.Interop's JniObjectReference also records the
	/// reference type (local, global or weak global) and offers IsValid.
	/// </summary>
	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Only these constructors are given in this stub; Java.Interop's JniArgumentValue also has
	/// constructors for sbyte, char and short values and for a JniObjectReference.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) : this () { z = value; }

		public JniArgumentValue (int value) : this () { i = value; }

		public JniArgumentValue (long value) : this () { j = value; }

		public JniArgumentValue (float value) : this () { f = value; }

		public JniArgumentValue (double value) : this () { d = value; }

		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		readonly string name;

		internal JniType (string name)
		{
			this.name = name;
		}

		/// <summary>The Java class; an unknown class throws NoClassDefFoundError here.</summary>
		public JniObjectReference PeerReference => new JniObjectReference (Vm.Ref (Vm.FindClass (name)));
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		readonly string name;

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		internal JClass Class => Vm.FindClass (name);

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Runs the Java constructor. For a managed subclass (a type other than the bound one)
			/// the Java object is made for that peer, so Java's calls to it reach the C# overrides.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var o = Vm.New (members.Class, constructorSignature, Vm.ReadArgs (constructorSignature, parameters));
				return new JniObjectReference (declaringType != members.ManagedPeerType ? Vm.NewForPeer (o) : Vm.Ref (o));
			}

			/// <summary>
			/// The body is empty in this stub because StartCreateInstance has already run the Java
			/// constructor. In Java.Interop, StartCreateInstance only allocates the object for a
			/// managed subclass, and FinishCreateInstance then runs the constructor on that object.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			object? Virtual (string id, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, sig) = Vm.SplitId (id);
				return Vm.CallJava (Vm.Self (self), name, sig, Vm.ReadArgs (sig, parameters));
			}

			object? Abstract (string id, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var (name, sig) = Vm.SplitId (id);
				return Vm.Call (Vm.Self (self), name, sig, Vm.ReadArgs (sig, parameters));
			}

			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (id, self, parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (Vm.Ref (Virtual (id, self, parameters)));

			public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (id, self, parameters)!;

			public float InvokeVirtualSingleMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToSingle (Virtual (id, self, parameters));

			public double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble (Virtual (id, self, parameters));

			public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Virtual (id, self, parameters));

			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (Vm.Ref (Abstract (id, self, parameters)));
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			object? Static (string id, JniArgumentValue* parameters)
			{
				var (name, sig) = Vm.SplitId (id);
				return Vm.CallStatic (members.Class, name, sig, Vm.ReadArgs (sig, parameters));
			}

			public void InvokeVoidMethod (string id, JniArgumentValue* parameters) => Static (id, parameters);

			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters) => new JniObjectReference (Vm.Ref (Static (id, parameters)));

			public bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => (bool) Static (id, parameters)!;

			public int InvokeInt32Method (string id, JniArgumentValue* parameters) => Convert.ToInt32 (Static (id, parameters));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string id)
			{
				var (name, sig) = Vm.SplitId (id);
				return new JniObjectReference (Vm.Ref (Vm.GetStatic (members.Class, name, sig)));
			}

			public void SetValue (string id, JniObjectReference value)
			{
				var (name, sig) = Vm.SplitId (id);
				Vm.SetStatic (members.Class, name, sig, Vm.Deref (value.Handle));
			}
		}
	}
}
