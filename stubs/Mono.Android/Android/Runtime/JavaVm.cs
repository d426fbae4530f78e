// Stand-in for the Java VM under Android's runtime: a small in-process model of one. One handle table holds every
// Java object (Java-side stand-ins, strings, arrays, classes); classes are found by Java name among the stand-in
// classes ([JavaClass]) and the managed types ([Register]); members are checked against name and JNI signature;
// calls dispatch on the object's own class and reach .NET overrides through their Register connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Android.Runtime {

	/// <summary>A Java class as the VM knows it.</summary>
	public sealed class JClass {
		public string Name;
		public JClass Super;
		public readonly List<JClass> Interfaces = new List<JClass> ();
		public bool IsInterface;
		/// <summary>The C# stand-in of this Java class or interface, if any.</summary>
		public Type StandIn;
		/// <summary>The managed type: the registered .NET interface, or the type whose Java peer this class is.</summary>
		public Type Managed;
		public bool IsPeer;
		internal Dictionary<string, (string Connector, Type Declaring)> Overrides;

		/// <summary>The C# class that implements objects of this class.</summary>
		internal Type Implementation {
			get {
				for (var c = this; c != null; c = c.Super)
					if (c.StandIn != null && !c.StandIn.IsInterface)
						return c.StandIn;
				return typeof (JavaObject);
			}
		}

		public bool IsAssignableTo (JClass other)
		{
			if (other == this)
				return true;
			if (Super != null && Super.IsAssignableTo (other))
				return true;
			return Interfaces.Any (i => i.IsAssignableTo (other));
		}

		public override string ToString () => Name;
	}

	sealed class JMember {
		public JClass Class;
		public string Name;
		public string Signature;
		public bool IsStatic;
	}

	public static class JavaVm {
		/// <summary>
		/// Every object that gets a handle stays in this list for the life of the process, because
		/// handles are never released. Unlike in a Java VM, no object here is ever
		/// garbage-collected once it has a handle.
		/// </summary>
		static readonly List<object> objects = new List<object> { null };
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly ConditionalWeakTable<object, JClass> peerClasses = new ConditionalWeakTable<object, JClass> ();
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> peerClassesByType = new Dictionary<Type, JClass> ();
		static readonly List<JMember> members = new List<JMember> { null };
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> standIns = new Dictionary<string, Type> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		/// <summary>
		/// This fixed non-zero value is passed to connector delegates as the JNIEnv pointer. Unlike
		/// a real JNIEnv*, it points to no JNI function table, so code that reads through it cannot
		/// work.
		/// </summary>
		internal static readonly IntPtr JniEnv = new IntPtr (1);

		static JavaVm ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Scan (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Scan (a);
		}

		/// <summary>Makes sure the VM has started (type registrations included).</summary>
		public static void Start ()
		{
		}

		static void Scan (Assembly assembly)
		{
			lock (scanned) {
				if (assembly.IsDynamic || !scanned.Add (assembly))
					return;
				if (assembly.GetReferencedAssemblies ().All (n => n.Name != "Mono.Android") && assembly.GetName ().Name != "Mono.Android")
					return;
				Type[] types;
				try {
					types = assembly.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (jc != null)
						standIns [jc.Name] = t;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null) {
						if (!registered.TryGetValue (reg.Name, out var list))
							registered [reg.Name] = list = new List<Type> ();
						list.Add (t);
					}
				}
				var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations");
				registrations?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			}
		}

		// ---- handles ----

		/// <summary>The handle of a Java object (zero for null); the object enters the table on first use.</summary>
		public static IntPtr Handle (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			if (javaObject is IJavaObject managed)
				return managed.Handle;
			if (!handles.TryGetValue (javaObject, out var handle)) {
				handle = new IntPtr (objects.Count * 8);
				objects.Add (javaObject);
				handles [javaObject] = handle;
			}
			return handle;
		}

		/// <summary>The Java object behind a handle.</summary>
		public static object Object (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			long index = handle.ToInt64 () / 8;
			if (handle.ToInt64 () % 8 != 0 || index <= 0 || index >= objects.Count)
				throw new ArgumentException ("Not a Java object handle: 0x" + handle.ToString ("x"));
			return objects [(int) index];
		}

		/// <summary>The Java object behind a managed object (what the user touches on the Java side).</summary>
		public static T Peer<T> (IJavaObject managed) where T : class
		{
			return (T) Object (managed.Handle);
		}

		/// <summary>What .NET receives for a Java object: <c>Java.Lang.Object.GetObject&lt;T&gt;</c> of its handle.</summary>
		public static T Managed<T> (object javaObject) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T> (Handle (javaObject), JniHandleOwnership.DoNotTransfer);
		}

		internal static void RegisterPeer (IntPtr handle, IJavaObject peer)
		{
			if (handle != IntPtr.Zero && !peers.ContainsKey (handle))
				peers [handle] = peer;
		}

		internal static void UnregisterPeer (IntPtr handle, IJavaObject peer)
		{
			if (peers.TryGetValue (handle, out var p) && ReferenceEquals (p, peer))
				peers.Remove (handle);
		}

		internal static IJavaObject PeerOf (IntPtr handle)
		{
			return peers.TryGetValue (handle, out var p) ? p : null;
		}

		// ---- classes ----

		public static JClass ClassOf (object javaObject)
		{
			switch (javaObject) {
			case null:
				return null;
			case string _:
				return FindClass ("java/lang/String");
			case JClass _:
				return FindClass ("java/lang/Class");
			case Array a:
				return FindClass (Descriptor (a.GetType ()));
			}
			if (peerClasses.TryGetValue (javaObject, out var c))
				return c;
			for (var t = javaObject.GetType (); t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null)
					return FindClass (jc.Name);
			}
			return FindClass ("java/lang/Object");
		}

		static string Descriptor (Type t)
		{
			if (t.IsArray)
				return "[" + Descriptor (t.GetElementType ());
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t == typeof (string)) return "Ljava/lang/String;";
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			return "L" + (jc?.Name ?? "java/lang/Object") + ";";
		}

		public static JClass FindClass (string name)
		{
			// The descriptor form Lname; is also accepted by stripping it, which JNI's FindClass
			// does not do. There a class is named like java/lang/String, and only array classes
			// are given as descriptors.
			if (name.StartsWith ("L") && name.EndsWith (";"))
				name = name.Substring (1, name.Length - 2);
			if (classes.TryGetValue (name, out var c))
				return c;
			if (name.StartsWith ("[")) {
				// Any name starting with [ gets a class here, even if its element class does not
				// exist, where JNI's FindClass throws NoClassDefFoundError. The class has only
				// java/lang/Object as super and no interfaces of its own. So unlike Java arrays,
				// it does not pick up Cloneable and java.io.Serializable, and a String[] class is
				// not assignable to the Object[] class.
				c = new JClass { Name = name, Super = FindClass ("java/lang/Object") };
				return classes [name] = c;
			}
			if (!standIns.ContainsKey (name))
				LoadReferences ();
			if (standIns.TryGetValue (name, out var standIn)) {
				var attr = standIn.GetCustomAttribute<JavaClassAttribute> (false);
				c = new JClass { Name = name, StandIn = standIn, IsInterface = standIn.IsInterface };
				classes [name] = c;
				if (!c.IsInterface && name != "java/lang/Object") {
					string super = attr.Super ?? standIn.BaseType?.GetCustomAttribute<JavaClassAttribute> (false)?.Name ?? "java/lang/Object";
					c.Super = FindClass (super);
				}
				foreach (var i in attr.Interfaces ?? Array.Empty<string> ())
					c.Interfaces.Add (FindClass (i));
				foreach (var i in standIn.GetInterfaces ()) {
					var ia = i.GetCustomAttribute<JavaClassAttribute> (false);
					if (ia != null && ia.Name != name && !c.Interfaces.Any (x => x.Name == ia.Name))
						c.Interfaces.Add (FindClass (ia.Name));
				}
				if (c.IsInterface)
					c.Managed = RegisteredTypes (name).FirstOrDefault (t => t.IsInterface);
				return c;
			}
			var types = RegisteredTypes (name);
			var iface = types.FirstOrDefault (t => t.IsInterface);
			if (iface != null) {
				c = new JClass { Name = name, Managed = iface, IsInterface = true };
				classes [name] = c;
				foreach (var i in iface.GetInterfaces ()) {
					var r = i.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null)
						c.Interfaces.Add (FindClass (r.Name));
				}
				return c;
			}
			var peer = types.FirstOrDefault (t => !t.IsInterface && !t.GetCustomAttribute<RegisterAttribute> (false).DoNotGenerateAcw);
			if (peer != null)
				return PeerClass (peer);
			throw new Java.Lang.NoClassDefFoundError (name);
		}

		static bool loadedAll;

		/// <summary>Loads the app's assemblies that are not loaded yet, as a class loader would find their classes.</summary>
		static void LoadReferences ()
		{
			if (loadedAll)
				return;
			loadedAll = true;
			var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetName ().Name));
			foreach (var file in System.IO.Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				try {
					var name = AssemblyName.GetAssemblyName (file);
					if (!loaded.Contains (name.Name))
						Scan (Assembly.Load (name));
				} catch (Exception e) when (e is BadImageFormatException || e is System.IO.IOException) {
				}
			}
		}

		static List<Type> RegisteredTypes (string name)
		{
			return registered.TryGetValue (name, out var list) ? list : new List<Type> ();
		}

		/// <summary>The Java name of a managed type: its [Register] name, or a generated one for a plain .NET subclass.</summary>
		public static string JniName (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				return reg.Name;
			// Xamarin.Android names such a class with a package built from crc64 and a hash of the
			// namespace and assembly. Here the package is crc64 followed by the lowercased
			// namespace as a path: My.App.Main+Inner becomes crc64/my/app/Main_Inner. As a result,
			// the same namespace and type name in two assemblies give one Java name.
			return "crc64/" + (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name.Replace ('+', '_');
		}

		/// <summary>The Java class of a managed type: a stand-in or interface by its Java name, else its Java peer class.</summary>
		public static JClass ClassForType (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && (type.IsInterface || reg.DoNotGenerateAcw))
				return FindClass (reg.Name);
			return PeerClass (type);
		}

		static JClass PeerClass (Type type)
		{
			if (peerClassesByType.TryGetValue (type, out var c))
				return c;
			c = new JClass { Name = JniName (type), Managed = type, IsPeer = true };
			peerClassesByType [type] = c;
			classes [c.Name] = c;
			var baseType = type.BaseType;
			while (baseType != null && !typeof (IJavaObject).IsAssignableFrom (baseType))
				baseType = baseType.BaseType;
			c.Super = baseType == null ? FindClass ("java/lang/Object") : ClassForType (baseType);
			foreach (var i in type.GetInterfaces ()) {
				var r = i.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && !c.Interfaces.Any (x => x.Name == r.Name))
					c.Interfaces.Add (FindClass (r.Name));
			}
			c.Overrides = FindOverrides (type);
			return c;
		}

		static bool IsBinding (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r != null && r.DoNotGenerateAcw;
		}

		/// <summary>The Java methods that a managed type implements or overrides, with their connectors.</summary>
		static Dictionary<string, (string, Type)> FindOverrides (Type type)
		{
			var result = new Dictionary<string, (string, Type)> ();
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var i in type.GetInterfaces ()) {
				if (i.GetCustomAttribute<RegisterAttribute> (false) == null)
					continue;
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !string.IsNullOrEmpty (r.Connector))
						result [r.Name + r.Signature] = (r.Connector, i);
				}
			}
			var implementations = new List<MethodInfo> ();
			for (var t = type; t != null && !IsBinding (t); t = t.BaseType)
				implementations.AddRange (t.GetMethods (all).Where (m => m.IsVirtual));
			for (var b = type.BaseType; b != null; b = b.BaseType) {
				if (!IsBinding (b))
					continue;
				foreach (var m in b.GetMethods (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || string.IsNullOrEmpty (r.Connector) || !m.IsVirtual || result.ContainsKey (r.Name + r.Signature))
						continue;
					var root = m.GetBaseDefinition ();
					if (implementations.Any (x => x.GetBaseDefinition () == root))
						result [r.Name + r.Signature] = (r.Connector, b);
				}
			}
			return result;
		}

		// ---- members ----

		internal static IntPtr MemberId (JClass c, string name, string signature, bool isStatic, bool field)
		{
			bool found = field ? FindField (c, name, signature, isStatic) != null : HasMethod (c, name, signature, isStatic);
			if (!found) {
				string what = name + (field ? " " : "") + signature + " in class " + c.Name;
				if (field)
					throw new Java.Lang.NoSuchFieldError (what);
				throw new Java.Lang.NoSuchMethodError (what);
			}
			members.Add (new JMember { Class = c, Name = name, Signature = signature, IsStatic = isStatic });
			return new IntPtr (members.Count - 1);
		}

		internal static JMember Member (IntPtr id)
		{
			int index = (int) id.ToInt64 ();
			if (index <= 0 || index >= members.Count)
				throw new ArgumentException ("Not a member id: " + id);
			return members [index];
		}

		static bool HasMethod (JClass c, string name, string signature, bool isStatic)
		{
			if (name == "<init>")
				return FindConstructor (c.Implementation, signature) != null && (c.StandIn != null || c.IsPeer);
			for (var k = c; k != null; k = k.Super) {
				if (k.StandIn != null && FindMethod (k.StandIn, name, signature, isStatic) != null)
					return true;
				if (!isStatic && k.Overrides != null && k.Overrides.ContainsKey (name + signature))
					return true;
				if (!isStatic && InterfaceHas (k, name, signature))
					return true;
			}
			return false;
		}

		static bool InterfaceHas (JClass c, string name, string signature)
		{
			if (c.IsInterface && c.Managed != null && c.Managed.GetMethods ().Any (m => {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					return r != null && r.Name == name && r.Signature == signature;
				}))
				return true;
			return c.Interfaces.Any (i => InterfaceHas (i, name, signature));
		}

		static string JavaName (MemberInfo m)
		{
			return m.GetCustomAttribute<JavaMemberAttribute> (false)?.Name ?? m.Name;
		}

		internal static MethodInfo FindMethod (Type type, string name, string signature, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.DeclaredOnly | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var t = type; t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods (flags))
					if (JavaName (m) == name && SignatureMatches (m, m.GetParameters (), m.ReturnType, signature))
						return m;
			}
			return null;
		}

		static ConstructorInfo FindConstructor (Type type, string signature)
		{
			return type.GetConstructors ().FirstOrDefault (k => SignatureMatches (k, k.GetParameters (), typeof (void), signature));
		}

		static FieldInfo FindField (JClass c, string name, string signature, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.FlattenHierarchy | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			for (var k = c; k != null; k = k.Super) {
				if (k.StandIn == null)
					continue;
				var f = k.StandIn.GetFields (flags).FirstOrDefault (x => JavaName (x) == name);
				if (f != null && (f.GetCustomAttribute<JavaMemberAttribute> (false)?.Signature is string s ? s == signature : TypeMatches (signature, f.FieldType)))
					return f;
			}
			return null;
		}

		static bool SignatureMatches (MemberInfo m, ParameterInfo[] parameters, Type returnType, string signature)
		{
			var given = m.GetCustomAttribute<JavaMemberAttribute> (false)?.Signature;
			if (given != null)
				return given == signature;
			var parts = ParseSignature (signature, out string ret);
			if (parts == null || parts.Count != parameters.Length)
				return false;
			for (int i = 0; i < parts.Count; i++)
				if (!TypeMatches (parts [i], parameters [i].ParameterType))
					return false;
			return TypeMatches (ret, returnType);
		}

		internal static List<string> ParseSignature (string signature, out string returnType)
		{
			returnType = null;
			if (signature == null || !signature.StartsWith ("("))
				return null;
			var result = new List<string> ();
			int i = 1;
			while (i < signature.Length && signature [i] != ')')
				result.Add (NextType (signature, ref i));
			if (i >= signature.Length)
				return null;
			i++;
			returnType = NextType (signature, ref i);
			return i == signature.Length ? result : null;
		}

		static string NextType (string s, ref int i)
		{
			int start = i;
			while (i < s.Length && s [i] == '[')
				i++;
			if (i < s.Length && s [i] == 'L') {
				int end = s.IndexOf (';', i);
				i = end < 0 ? s.Length : end + 1;
			} else {
				i++;
			}
			return s.Substring (start, Math.Min (i, s.Length) - start);
		}

		static bool TypeMatches (string descriptor, Type t)
		{
			switch (descriptor) {
			case "V": return t == typeof (void);
			case "Z": return t == typeof (bool);
			case "B": return t == typeof (sbyte) || t == typeof (byte);
			case "C": return t == typeof (char);
			case "S": return t == typeof (short);
			case "I": return t == typeof (int);
			case "J": return t == typeof (long);
			case "F": return t == typeof (float);
			case "D": return t == typeof (double);
			}
			if (t == typeof (object) || t == typeof (JavaObject))
				return descriptor.StartsWith ("L") || descriptor.StartsWith ("[");
			if (descriptor.StartsWith ("["))
				return t.IsArray && TypeMatches (descriptor.Substring (1), t.GetElementType ());
			if (!descriptor.StartsWith ("L"))
				return false;
			string name = descriptor.Substring (1, descriptor.Length - 2);
			if (t == typeof (string))
				return name == "java/lang/String" || name == "java/lang/CharSequence";
			if (!standIns.TryGetValue (name, out var other))
				return false;
			return t.IsAssignableFrom (other) || other.IsAssignableFrom (t);
		}

		// ---- objects, calls and fields ----

		/// <summary>Allocates a Java object of a class; its constructor runs in <see cref="Construct"/>.</summary>
		internal static IntPtr Allocate (JClass c)
		{
			if (c.IsInterface)
				throw new Java.Lang.InstantiationException (c.Name);
			var implementation = c.Implementation;
			if (implementation.IsAbstract)
				throw new Java.Lang.InstantiationException (c.Name);
			var obj = RuntimeHelpers.GetUninitializedObject (implementation);
			if (ClassOfType (implementation) != c)
				peerClasses.Add (obj, c);
			return Handle (obj);
		}

		static JClass ClassOfType (Type t)
		{
			var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
			return jc == null ? null : FindClass (jc.Name);
		}

		internal static void Construct (IntPtr handle, string signature, object[] args)
		{
			var obj = Object (handle);
			var ctor = FindConstructor (obj.GetType (), signature)
				?? throw new Java.Lang.NoSuchMethodError ("<init>" + signature + " in class " + ClassOf (obj).Name);
			Invoke (() => ctor.Invoke (obj, args));
		}

		/// <summary>Calls a Java method on a Java object, as Java would (virtually).</summary>
		public static object Call (object target, string name, string signature, params object[] args)
		{
			if (target == null)
				throw new Java.Lang.NullPointerException ("call of " + name + " on null");
			return Dispatch (target, ClassOf (target), name, signature, args, true);
		}

		/// <summary>Java's instanceof, by class name.</summary>
		public static bool IsInstance (object javaObject, string className)
		{
			return javaObject != null && ClassOf (javaObject).IsAssignableTo (FindClass (className));
		}

		public static T Call<T> (object target, string name, string signature, params object[] args)
		{
			return (T) Call (target, name, signature, args);
		}

		internal static object Dispatch (object target, JClass start, string name, string signature, object[] args, bool virtually)
		{
			for (var k = start; k != null; k = k.Super) {
				if (k.Overrides != null && k.Overrides.TryGetValue (name + signature, out var o))
					return CallConnector (target, o.Connector, o.Declaring, signature, args);
				if (!virtually && k.StandIn != null)
					break;
			}
			var type = virtually ? target.GetType () : start.Implementation;
			var m = FindMethod (type, name, signature, false)
				?? throw new Java.Lang.AbstractMethodError (name + signature + " in class " + ClassOf (target).Name);
			return Invoke (() => m.Invoke (target, args));
		}

		internal static object CallStatic (JClass c, string name, string signature, object[] args)
		{
			for (var k = c; k != null; k = k.Super) {
				if (k.StandIn == null)
					continue;
				var m = FindMethod (k.StandIn, name, signature, true);
				if (m != null)
					return Invoke (() => m.Invoke (null, args));
			}
			throw new Java.Lang.NoSuchMethodError (name + signature + " in class " + c.Name);
		}

		static object CallConnector (object target, string connector, Type declaring, string signature, object[] args)
		{
			string method = connector;
			int colon = connector.IndexOf (':');
			if (colon >= 0) {
				method = connector.Substring (0, colon);
				declaring = Type.GetType (connector.Substring (colon + 1).Replace ('/', '+'), true);
			}
			var getter = declaring.GetMethod (method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (declaring.FullName, method);
			var handler = (Delegate) getter.Invoke (null, null);
			var parts = ParseSignature (signature, out string ret);
			var native = new object [args.Length + 2];
			native [0] = JniEnv;
			native [1] = Handle (target);
			for (int i = 0; i < args.Length; i++)
				native [i + 2] = IsReference (parts [i]) ? Handle (args [i]) : args [i];
			var result = Invoke (() => handler.DynamicInvoke (native));
			return IsReference (ret) ? Object ((IntPtr) result) : result;
		}

		static object Invoke (Func<object> call)
		{
			try {
				return call ();
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		internal static bool IsReference (string descriptor)
		{
			return descriptor.StartsWith ("L") || descriptor.StartsWith ("[");
		}

		/// <summary>Reads JNI arguments according to the signature.</summary>
		internal static unsafe object[] Arguments (string signature, JValue* args)
		{
			var parts = ParseSignature (signature, out _);
			var result = new object [parts.Count];
			for (int i = 0; i < parts.Count; i++)
				result [i] = FromJValue (parts [i], args [i]);
			return result;
		}

		static object FromJValue (string descriptor, JValue v)
		{
			switch (descriptor) {
			case "Z": return v.z;
			case "B": return v.b;
			case "C": return v.c;
			case "S": return v.s;
			case "I": return v.i;
			case "J": return v.j;
			case "F": return v.f;
			case "D": return v.d;
			}
			return Object (v.l);
		}

		internal static FieldInfo Field (IntPtr id, out JMember member)
		{
			member = Member (id);
			return FindField (member.Class, member.Name, member.Signature, member.IsStatic);
		}

		// ---- managed peers ----

		/// <summary>The managed object for a handle: the live peer, else a new wrapper of the right type.</summary>
		internal static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (PeerOf (handle) is T live)
				return live;
			var type = WrapperType (typeof (T), ClassOf (Object (handle)));
			return (T) Invoke (() => Activator.CreateInstance (type, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
				null, new object[] { handle, transfer }, null));
		}

		static Type WrapperType (Type requested, JClass javaClass)
		{
			if (requested.IsInterface) {
				var reg = requested.GetCustomAttribute<RegisterAttribute> (false);
				var name = reg?.Connector?.Replace ('/', '+');
				var invoker = string.IsNullOrEmpty (name) ? null : requested.Assembly.GetType (name) ?? Type.GetType (name);
				return invoker ?? throw new InvalidCastException ("No invoker for " + requested.FullName);
			}
			var mapped = TypeManager.GetJavaToManagedType (javaClass.Name);
			if (mapped != null && requested.IsAssignableFrom (mapped))
				requested = mapped;
			if (requested.IsAbstract)
				requested = requested.Assembly.GetType (requested.FullName + "Invoker") ?? requested;
			return requested;
		}
	}
}
