// Stand-in for the Android runtime: the small in-process Java VM under the stand-in Mono.Android.
// One table of live objects (a handle is an index into it, never freed), one thread, no GC.
// Classes are found by JNI name among the [JavaClass] types of the loaded assemblies; calls are
// dispatched by name and JNI signature; a Java object made for a C# peer that Java must call
// (a listener, an Implementor, a managed subclass) sends its calls to that peer through the
// connector of the peer's [Register] attribute, as the Android runtime does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace JavaVm
{
	public static class Vm
	{
		static readonly List<object?> objects = new List<object?> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly Dictionary<object, Java.Lang.Object> owners = new Dictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static readonly HashSet<object> pending = new HashSet<object> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> classesByType = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> bindings = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static bool directoryLoaded;

		/// <summary>The JNIEnv pointer handed to the n_… methods; they pass it on unused.</summary>
		internal static readonly IntPtr Env = (IntPtr) 1;

		// ---- object table ----

		public static IntPtr Ref (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			// Each object keeps one handle for every call, so equal handles mean the same object.
			// In JNI, each new reference to an object may be a different value and must be
			// compared with IsSameObject.
			if (handles.TryGetValue (value, out var h))
				return h;
			h = (IntPtr) objects.Count;
			objects.Add (value);
			handles [value] = h;
			return h;
		}

		public static object? Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			long i = (long) handle;
			// A handle out of range throws IllegalArgumentException in this stub; JNI makes no
			// such check, and using a bad reference there is undefined.
			if (i < 0 || i >= objects.Count)
				throw new JavaException ("java/lang/IllegalArgumentException", "invalid JNI handle " + i);
			return objects [(int) i];
		}

		// ---- classes ----

		public static JClass FindClass (string name)
		{
			var c = TryFindClass (name);
			if (c == null)
				throw new JavaException ("java/lang/NoClassDefFoundError", name);
			return c;
		}

		static JClass? TryFindClass (string name)
		{
			if (classes.TryGetValue (name, out var c))
				return c;
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return NewClass (name, null, ClassOf (typeof (JObject)), false);
			Scan ();
			if (javaTypes.TryGetValue (name, out var t))
				return ClassOf (t);
			return BuiltIn (name);
		}

		public static JClass ClassOf (Type type)
		{
			if (classesByType.TryGetValue (type, out var c))
				return c;
			var attr = type.GetCustomAttribute<JavaClassAttribute> (false);
			if (attr == null)
				return ClassOf (type.BaseType ?? typeof (JObject));
			JClass? super = null;
			if (!type.IsInterface && type != typeof (JObject))
				super = ClassOf (type.BaseType!);
			c = NewClass (attr.Name, type, super, type.IsInterface);
			c.Constants = attr.Constants;
			classesByType [type] = c;
			foreach (var i in type.GetInterfaces ())
				if (i.GetCustomAttribute<JavaClassAttribute> (false) != null)
					c.Interfaces.Add (ClassOf (i));
			return c;
		}

		/// <summary>The Java class of a Java object (a JObject, or a plain C# value standing for one).</summary>
		public static JClass ClassOf (object value)
		{
			switch (value) {
			case JObject o:
				return o.Class;
			case string:
				return FindClass ("java/lang/String");
			case int:
				return FindClass ("java/lang/Integer");
			case long:
				return FindClass ("java/lang/Long");
			case double:
				return FindClass ("java/lang/Double");
			case float:
				return FindClass ("java/lang/Float");
			case bool:
				return FindClass ("java/lang/Boolean");
			case System.Collections.IList when value is not Array:
				return FindClass ("java/util/ArrayList");
			case System.Collections.IDictionary:
				return FindClass ("java/util/HashMap");
			case Array:
				return FindClass ("[Ljava/lang/Object;");
			}
			throw new JavaException ("java/lang/ClassCastException", value.GetType () + " is no Java object");
		}

		public static bool IsInstanceOf (object? value, string className)
		{
			// A null value gives false, as Java's instanceof does, whereas JNI's IsInstanceOf
			// gives true for a null reference.
			return value != null && FindClass (className).IsAssignableFrom (ClassOf (value));
		}

		static JClass NewClass (string name, Type? type, JClass? super, bool isInterface)
		{
			var c = new JClass (name, type, super, isInterface);
			classes [name] = c;
			return c;
		}

		static JClass? BuiltIn (string name)
		{
			var obj = ClassOf (typeof (JObject));
			switch (name) {
			case "java/lang/String":
				return NewClass (name, typeof (string), obj, false);
			case "java/lang/Number":
				return NewClass (name, null, obj, false);
			case "java/lang/Integer":
			case "java/lang/Long":
			case "java/lang/Double":
			case "java/lang/Float":
				// These four classes have no C# type in this stub. CallStatic on them
				// (Integer.valueOf, say) throws NoSuchMethodError, and New throws
				// InstantiationException, though Java has both.
				return NewClass (name, null, FindClass ("java/lang/Number"), false);
			case "java/lang/Boolean":
				return NewClass (name, typeof (bool), obj, false);
			case "java/util/List":
			case "java/util/Map":
				return NewClass (name, null, null, true);
			case "java/util/ArrayList": {
				var c = NewClass (name, typeof (List<object?>), obj, false);
				c.Interfaces.Add (FindClass ("java/util/List"));
				return c;
			}
			case "java/util/HashMap": {
				var c = NewClass (name, typeof (Dictionary<string, object?>), obj, false);
				c.Interfaces.Add (FindClass ("java/util/Map"));
				return c;
			}
			}
			return null;
		}

		/// <summary>
		/// The class path: the assemblies loaded, and those beside this one that reference it.
		/// Each [JavaClass] type is a Java class; each [Register] class a binding of one.
		/// </summary>
		static void Scan ()
		{
			if (!directoryLoaded) {
				directoryLoaded = true;
				var dir = Path.GetDirectoryName (typeof (Vm).Assembly.Location);
				if (!string.IsNullOrEmpty (dir)) {
					foreach (var file in Directory.GetFiles (dir, "*.dll")) {
						try {
							var name = AssemblyName.GetAssemblyName (file);
							if (AppDomain.CurrentDomain.GetAssemblies ().Any (a => a.GetName ().Name == name.Name))
								continue;
							Assembly.Load (name);
						} catch (BadImageFormatException) {
						} catch (FileNotFoundException) {
						} catch (FileLoadException) {
						}
					}
				}
			}
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (scanned.Contains (asm))
					continue;
				scanned.Add (asm);
				if (asm != typeof (Vm).Assembly && !asm.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
					continue;
				Type?[] types;
				try {
					types = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types;
				}
				foreach (var t in types) {
					if (t == null)
						continue;
					var j = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (j != null)
						javaTypes [j.Name] = t;
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !t.IsInterface && !t.IsAbstract && !r.Name.StartsWith ("mono/", StringComparison.Ordinal) && !bindings.ContainsKey (r.Name))
						bindings [r.Name] = t;
				}
			}
		}

		// ---- calls from Java code ----

		/// <summary>A virtual Java call: reaches the C# peer when the object was made for one.</summary>
		public static object? Call (object target, string name, string signature, params object?[] args)
		{
			if (owners.TryGetValue (target, out var peer) && CallPeer (peer, target, name, signature, args, out var result))
				return result;
			return CallJava (target, name, signature, args);
		}

		/// <summary>Runs the Java class's own implementation, never the C# peer's.</summary>
		public static object? CallJava (object target, string name, string signature, object?[] args)
		{
			var m = FindMethod (target.GetType (), name, signature, false);
			if (m != null)
				return Invoke (m, target, args);
			// For a type with no matching [JavaMethod], such as string, only toString, equals and
			// hashCode are answered, so String.length() throws NoSuchMethodError where Java has
			// it.
			switch (name + signature) {
			case "toString()Ljava/lang/String;":
				return ToJavaString (target);
			case "equals(Ljava/lang/Object;)Z":
				return target.Equals (args [0]);
			case "hashCode()I":
				return target.GetHashCode ();
			}
			throw new JavaException ("java/lang/NoSuchMethodError", ClassOf (target).Name + "." + name + signature);
		}

		public static object? CallStatic (JClass cls, string name, string signature, object?[] args)
		{
			if (cls.IsEnum && name == "values" && signature == "()[L" + cls.Name + ";")
				return cls.EnumValues ();
			if (cls.IsEnum && name == "valueOf" && signature == "(Ljava/lang/String;)L" + cls.Name + ";")
				return cls.EnumValueOf ((string?) args [0]);
			var m = cls.Type == null ? null : FindMethod (cls.Type, name, signature, true);
			if (m == null)
				throw new JavaException ("java/lang/NoSuchMethodError", cls.Name + "." + name + signature);
			return Invoke (m, null, args);
		}

		public static object New (JClass cls, string signature, object?[] args)
		{
			if (cls.Type == null || cls.IsInterface || cls.Type.IsAbstract)
				throw new JavaException ("java/lang/InstantiationException", cls.Name);
			foreach (var ctor in cls.Type.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var a = ctor.GetCustomAttribute<JavaMethodAttribute> ();
				if (a != null && a.Signature == signature)
					return Invoke (ctor, null, args)!;
			}
			throw new JavaException ("java/lang/NoSuchMethodError", cls.Name + ".<init>" + signature);
		}

		public static object? GetStatic (JClass cls, string name, string signature)
		{
			if (cls.IsEnum && signature == "L" + cls.Name + ";")
				foreach (var c in cls.EnumConstants)
					if (c.Name == name)
						return c;
			return FindField (cls, name, signature).GetValue (null);
		}

		public static void SetStatic (JClass cls, string name, string signature, object? value)
		{
			var f = FindField (cls, name, signature);
			f.SetValue (null, Coerce (value, f.FieldType));
		}

		static FieldInfo FindField (JClass cls, string name, string signature)
		{
			for (var t = cls.Type; t != null; t = t.BaseType)
				foreach (var f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var a = f.GetCustomAttribute<JavaFieldAttribute> ();
					if (a != null && a.Name == name && a.Signature == signature)
						return f;
				}
			throw new JavaException ("java/lang/NoSuchFieldError", cls.Name + "." + name + " " + signature);
		}

		static readonly Dictionary<(Type, string, string, bool), MethodInfo?> methodCache = new Dictionary<(Type, string, string, bool), MethodInfo?> ();

		static MethodInfo? FindMethod (Type type, string name, string signature, bool isStatic)
		{
			var key = (type, name, signature, isStatic);
			if (methodCache.TryGetValue (key, out var found))
				return found;
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var t = type; t != null && found == null; t = t.BaseType)
				foreach (var m in t.GetMethods (flags)) {
					var a = m.GetCustomAttribute<JavaMethodAttribute> ();
					if (a != null && a.Name == name && a.Signature == signature) {
						found = m;
						break;
					}
				}
			return methodCache [key] = found;
		}

		static object? Invoke (MethodBase m, object? target, object?[] args)
		{
			var ps = m.GetParameters ();
			if (ps.Length != args.Length)
				throw new JavaException ("java/lang/IllegalArgumentException", m.Name + ": wrong number of arguments");
			var call = new object? [args.Length];
			for (int i = 0; i < args.Length; i++)
				call [i] = Coerce (args [i], ps [i].ParameterType);
			try {
				return m is ConstructorInfo c ? c.Invoke (call) : m.Invoke (target, call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static object? Coerce (object? value, Type type)
		{
			if (value == null) {
				if (type.IsValueType && Nullable.GetUnderlyingType (type) == null)
					throw new JavaException ("java/lang/NullPointerException", "null for " + type.Name);
				return null;
			}
			if (type.IsInstanceOfType (value))
				return value;
			var u = Nullable.GetUnderlyingType (type) ?? type;
			// JNI converts no arguments, but this stub converts numeric primitives with
			// Convert.ChangeType. It rounds to even instead of truncating as a Java cast does: a
			// double 2.5 passed for an int parameter gives 2, and 3.5 gives 4.
			if (u.IsPrimitive && value.GetType ().IsPrimitive && value is not bool)
				return Convert.ChangeType (value, u);
			throw new JavaException ("java/lang/ClassCastException", ClassOf (value).Name + " cannot be cast to " + type.Name);
		}

		public static string? ToJavaString (object? value)
		{
			switch (value) {
			case null:
				return null;
			case string s:
				return s;
			case bool b:
				return b ? "true" : "false";
			case double d:
				// Doubles are written in plain notation in this stub: 1e7 gives "10000000.0" and
				// 0.0001 gives "0.0001", where Java's Double.toString gives "1.0E7" and "1.0E-4".
				// Floats on the next case behave the same way.
				return d.ToString ("0.0###############", System.Globalization.CultureInfo.InvariantCulture);
			case float f:
				return f.ToString ("0.0######", System.Globalization.CultureInfo.InvariantCulture);
			case System.Collections.IDictionary map:
				return "{" + string.Join (", ", map.Keys.Cast<object> ().Select (k => k + "=" + ToJavaString (map [k]))) + "}";
			case System.Collections.IList list when value is not Array:
				return "[" + string.Join (", ", list.Cast<object?> ().Select (ToJavaString)) + "]";
			}
			return value is JObject ? (string?) Call (value, "toString", "()Ljava/lang/String;") : Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture);
		}

		// ---- managed peers ----

		/// <summary>Makes a Java object for a C# object that Java must call; the next SetHandle binds it.</summary>
		internal static IntPtr NewForPeer (object javaObject)
		{
			pending.Add (javaObject);
			return Ref (javaObject);
		}

		/// <summary>A Java object for a plain Java.Lang.Object subclass, or for a mono/…Implementor.</summary>
		internal static IntPtr NewManagedObject (string className)
		{
			var c = TryFindClass (className) ?? NewClass (className, null, ClassOf (typeof (JObject)), false);
			return NewForPeer (new JObject { klass = c });
		}

		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			var o = Deref (handle);
			if (o == null)
				return;
			if (pending.Remove (o)) {
				owners [o] = peer;
				peers [handle] = peer;
				if (o is JObject jo && jo.klass is JClass c && c.Type == null && c.Interfaces.Count == 0)
					foreach (var i in peer.GetType ().GetInterfaces ()) {
						var r = i.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null)
							c.Interfaces.Add (FindClass (r.Name));
					}
				return;
			}
			if (!peers.ContainsKey (handle))
				peers [handle] = peer;
		}

		/// <summary>Java.Lang.Object.GetObject: the bound peer, else a wrapper of the registered C# type.</summary>
		internal static object? GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
				return p;
			var o = Deref (handle)!;
			var wrapper = WrapperType (ClassOf (o), type);
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		static Type WrapperType (JClass cls, Type type)
		{
			Scan ();
			for (var c = cls; c != null; c = c.Super)
				if (bindings.TryGetValue (c.Name, out var t) && type.IsAssignableFrom (t))
					return t;
			if (type.IsInterface) {
				var r = type.GetCustomAttribute<RegisterAttribute> (false);
				var invoker = r?.Connector == null ? null : type.Assembly.GetType (r.Connector);
				if (invoker != null)
					return invoker;
			} else if (!type.IsAbstract)
				return type;
			throw new InvalidCastException ("No managed type for " + cls.Name + " as " + type);
		}

		static bool CallPeer (Java.Lang.Object peer, object target, string name, string signature, object?[] args, out object? result)
		{
			result = null;
			var handler = FindHandler (peer.GetType (), name, signature);
			if (handler == null)
				return false;
			var types = Signature.Parameters (signature);
			var argv = new object? [args.Length + 2];
			argv [0] = Env;
			argv [1] = Ref (target);
			for (int i = 0; i < args.Length; i++)
				argv [i + 2] = Signature.IsReference (types [i]) ? Ref (args [i]) : Coerce (args [i], Signature.PrimitiveType (types [i]));
			object? r;
			try {
				r = handler.DynamicInvoke (argv);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
			var ret = Signature.Return (signature);
			result = ret == "V" ? null : Signature.IsReference (ret) ? Deref ((IntPtr) r!) : r;
			return true;
		}

		static readonly Dictionary<(Type, string, string), Delegate?> handlerCache = new Dictionary<(Type, string, string), Delegate?> ();

		/// <summary>
		/// What the Android runtime registers as the native method of a Java callable wrapper:
		/// the delegate from the Get…Handler named by the connector of the [Register] that the
		/// peer's class chain or interfaces carry for that method.
		/// </summary>
		static Delegate? FindHandler (Type type, string name, string signature)
		{
			var key = (type, name, signature);
			if (handlerCache.TryGetValue (key, out var d))
				return d;
			var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			foreach (var t in Chain (type)) {
				foreach (var m in t.GetMethods (flags)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					var connector = r.Connector!;
					var handlerType = t;
					int colon = connector.IndexOf (':');
					if (colon >= 0) {
						handlerType = Type.GetType (connector.Substring (colon + 1), true)!;
						connector = connector.Substring (0, colon);
					}
					var get = handlerType.GetMethod (connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
						?? throw new MissingMethodException (handlerType.FullName, connector);
					d = (Delegate) get.Invoke (null, null)!;
					return handlerCache [key] = d;
				}
			}
			return handlerCache [key] = null;
		}

		static IEnumerable<Type> Chain (Type type)
		{
			for (var t = type; t != null && t != typeof (Java.Lang.Object); t = t.BaseType)
				yield return t;
			foreach (var i in type.GetInterfaces ())
				yield return i;
		}

		// ---- calls from C# through JNI ----

		internal static unsafe object?[] ReadArgs (string signature, JniArgumentValue* args)
		{
			var types = Signature.Parameters (signature);
			var values = new object? [types.Count];
			for (int i = 0; i < values.Length; i++) {
				if (args == null)
					throw new JavaException ("java/lang/IllegalArgumentException", "missing arguments for " + signature);
				var a = args [i];
				// Byte, char and short arguments are all read as int in this stub, whereas JNI
				// keeps them as jbyte, jchar and jshort.
				values [i] = types [i] [0] switch {
					'Z' => a.z,
					'B' => (int) a.b,
					'C' => (int) a.c,
					'S' => (int) a.s,
					'I' => a.i,
					'J' => a.j,
					'F' => a.f,
					'D' => a.d,
					_ => Deref (a.l),
				};
			}
			return values;
		}

		/// <summary>A Java value as the C# type that a binding asks for: a string, a primitive or a peer.</summary>
		internal static object? ToManaged (object? value, Type type)
		{
			if (value == null)
				return null;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetPeer (Ref (value), type);
			if (type == typeof (object) && value is not string && !value.GetType ().IsPrimitive)
				return GetPeer (Ref (value), typeof (Java.Lang.Object));
			return Coerce (value, type);
		}

		/// <summary>A C# value (a string, a primitive or a peer) as the Java value it stands for.</summary>
		internal static object? ToJava (object? value)
		{
			return value is IJavaObject peer ? Deref (peer.Handle) : value;
		}

		internal static (string Name, string Signature) SplitId (string id)
		{
			int dot = id.IndexOf ('.');
			return (id.Substring (0, dot), id.Substring (dot + 1));
		}

		internal static object Self (Java.Interop.IJavaPeerable self)
		{
			return Deref (self.PeerReference.Handle) ?? throw new JavaException ("java/lang/NullPointerException", "no Java object for " + self.GetType ());
		}
	}

	/// <summary>JNI method signatures: "(Ljava/lang/String;I)V" → parameters and return type.</summary>
	static class Signature
	{
		public static List<string> Parameters (string signature)
		{
			var list = new List<string> ();
			int i = 1;
			while (signature [i] != ')')
				list.Add (Next (signature, ref i));
			return list;
		}

		public static string Return (string signature)
		{
			return signature.Substring (signature.IndexOf (')') + 1);
		}

		static string Next (string s, ref int i)
		{
			int start = i;
			while (s [i] == '[')
				i++;
			if (s [i] == 'L')
				i = s.IndexOf (';', i);
			i++;
			return s.Substring (start, i - start);
		}

		public static bool IsReference (string type) => type [0] == 'L' || type [0] == '[';

		public static Type PrimitiveType (string type)
		{
			// B, C and S all map to int in this stub, so an n_ handler is handed them as int,
			// where the Android runtime passes its native methods sbyte, char and short.
			return type [0] switch {
				'Z' => typeof (bool),
				'J' => typeof (long),
				'F' => typeof (float),
				'D' => typeof (double),
				_ => typeof (int),
			};
		}
	}
}
