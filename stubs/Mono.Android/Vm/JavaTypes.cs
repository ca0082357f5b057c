// Stand-in for the Android runtime: the Java side of the small in-process Java VM.
// A Java class is a C# class (or, for a Java interface, a C# interface) marked [JavaClass];
// its Java methods, constructors and static fields are marked [JavaMethod] and [JavaField].
// Java values are plain C# values: String is string, int/long/float/double/boolean are the
// C# primitives (boxed where Java boxes them), arrays are C# arrays, java.util.List is
// List<object?>, java.util.Map is Dictionary<string, object?>, other objects derive JObject.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace JavaVm
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name)
		{
			Name = name;
		}

		/// <summary>The JNI name, e.g. "com/unity3d/ads/AldeRa$FinishState".</summary>
		public string Name { get; }

		/// <summary>For a Java enum (a JEnum subclass): its constants, in ordinal order.</summary>
		public string[]? Constants { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, Inherited = false)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		/// <summary>The Java name; "&lt;init&gt;" on a constructor.</summary>
		public string Name { get; }

		public string Signature { get; }
	}

	[AttributeUsage (AttributeTargets.Field, Inherited = false)]
	public sealed class JavaFieldAttribute : Attribute
	{
		public JavaFieldAttribute (string name, string signature)
		{
			Name = name;
			Signature = signature;
		}

		public string Name { get; }

		public string Signature { get; }
	}

	/// <summary>A Java exception, thrown across the VM as it would be in Java.</summary>
	public class JavaException : Exception
	{
		public JavaException (string javaClass, string? message)
			: base (javaClass.Replace ('/', '.') + (message == null ? "" : ": " + message))
		{
			JavaClass = javaClass;
		}

		/// <summary>The JNI name of the Java exception class, e.g. "java/lang/IllegalArgumentException".</summary>
		public string JavaClass { get; }
	}

	[JavaClass ("java/lang/Object")]
	public class JObject
	{
		internal JClass? klass;

		[JavaMethod ("<init>", "()V")]
		public JObject ()
		{
		}

		/// <summary>The Java class of this object.</summary>
		public JClass Class => klass ??= Vm.ClassOf (GetType ());

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public override string ToString ()
		{
			return Class.Name.Replace ('/', '.') + "@" + HashCode ().ToString ("x");
		}

		[JavaMethod ("equals", "(Ljava/lang/Object;)Z")]
		public virtual bool JavaEquals (object? other)
		{
			return ReferenceEquals (this, other);
		}

		[JavaMethod ("hashCode", "()I")]
		public virtual int HashCode ()
		{
			return RuntimeHelpers.GetHashCode (this);
		}
	}

	/// <summary>java.lang.Enum. A subclass names its constants in [JavaClass (…, Constants = …)].</summary>
	[JavaClass ("java/lang/Enum")]
	public class JEnum : JObject
	{
		public string Name { get; internal set; } = "";

		public int Ordinal { get; internal set; }

		[JavaMethod ("name", "()Ljava/lang/String;")]
		public string GetName () => Name;

		[JavaMethod ("ordinal", "()I")]
		public int GetOrdinal () => Ordinal;

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public override string ToString () => Name;

		/// <summary>Enum.valueOf: the constant of that exact name, else IllegalArgumentException.</summary>
		public static T ValueOf<T> (string? name) where T : JEnum
		{
			return (T) Vm.ClassOf (typeof (T)).EnumValueOf (name);
		}

		public static T[] Values<T> () where T : JEnum
		{
			return (T[]) Vm.ClassOf (typeof (T)).EnumValues ();
		}
	}

	/// <summary>java.lang.Class.</summary>
	[JavaClass ("java/lang/Class")]
	public sealed class JClass : JObject
	{
		JEnum[]? constants;

		internal JClass (string name, Type? type, JClass? super, bool isInterface)
		{
			Name = name;
			Type = type;
			Super = super;
			IsInterface = isInterface;
		}

		/// <summary>The JNI name, e.g. "java/lang/String".</summary>
		public string Name { get; }

		/// <summary>The C# type that implements the class; null for a class made for a managed peer.</summary>
		public Type? Type { get; }

		public JClass? Super { get; }

		public bool IsInterface { get; }

		public List<JClass> Interfaces { get; } = new List<JClass> ();

		/// <summary>True when an object of class <paramref name="other"/> is an instance of this class.</summary>
		public bool IsAssignableFrom (JClass other)
		{
			if (Name == "java/lang/Object" || ReferenceEquals (this, other))
				return true;
			if (other.Super != null && IsAssignableFrom (other.Super))
				return true;
			foreach (var i in other.Interfaces)
				if (IsAssignableFrom (i))
					return true;
			return false;
		}

		[JavaMethod ("getName", "()Ljava/lang/String;")]
		public string GetName () => Name.Replace ('/', '.');

		[JavaMethod ("toString", "()Ljava/lang/String;")]
		public override string ToString () => (IsInterface ? "interface " : "class ") + GetName ();

		internal bool IsEnum => Type != null && typeof (JEnum).IsAssignableFrom (Type) && Constants != null;

		internal string[]? Constants;

		internal JEnum[] EnumConstants {
			get {
				if (constants == null) {
					var names = Constants ?? Array.Empty<string> ();
					var all = new JEnum [names.Length];
					for (int i = 0; i < names.Length; i++) {
						var c = (JEnum) Activator.CreateInstance (Type!, true)!;
						c.Name = names [i];
						c.Ordinal = i;
						all [i] = c;
					}
					constants = all;
				}
				return constants;
			}
		}

		internal JEnum EnumValueOf (string? name)
		{
			if (name == null)
				throw new JavaException ("java/lang/NullPointerException", "Name is null");
			foreach (var c in EnumConstants)
				if (c.Name == name)
					return c;
			throw new JavaException ("java/lang/IllegalArgumentException", "No enum constant " + GetName () + "." + name);
		}

		internal Array EnumValues ()
		{
			var all = EnumConstants;
			var copy = Array.CreateInstance (Type!, all.Length);
			Array.Copy (all, copy, all.Length);
			return copy;
		}
	}
}
