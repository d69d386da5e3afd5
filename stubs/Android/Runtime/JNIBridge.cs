// Stand-in of the JNI bridge (no Java VM here): a handle table that maps IntPtr handles to objects,
// and the dispatch that JNIEnv's calls go through. A "Java object" is a string, a boxed primitive,
// an array, a list or map, an object of a Java-side class from stubs/java (found by its JNI name:
// the C# type named like the JNI name, '/' as '.', '$' as '+'), or a managed Java.Lang.Object that
// is its own peer. A call into a managed peer goes to the member whose [Register] matches, through
// its connector, as the real runtime does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	/// <summary>The class of a Java object, as FindClass hands it out.</summary>
	public sealed class JniClass
	{
		internal JniClass (string name, Type javaType) { Name = name; JavaType = javaType; }
		public string Name { get; }
		/// <summary>The Java-side class from stubs/java, or null when none is written.</summary>
		public Type JavaType { get; }
		public override string ToString () => Name.Replace ('/', '.');
	}

	sealed class JniMember
	{
		public JniClass Class;
		public string Name, Signature;
		public bool IsStatic;
		public override string ToString () => $"{Class.Name}.{Name}{Signature}";
	}

	public static class JNIBridge
	{
		sealed class Ref
		{
			public object Java;
			public Java.Lang.Object Peer;
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, Ref> refs = new Dictionary<IntPtr, Ref> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JniClass> classes = new Dictionary<string, JniClass> ();
		static long next = 0x10000;
		static Dictionary<string, Type> boundTypes;

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static IntPtr Allocate (Ref r)
		{
			var h = new IntPtr (next += 8);
			refs [h] = r;
			return h;
		}

		/// <summary>The handle of a Java object, made on first use.</summary>
		public static IntPtr ToHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is IJavaObject jo && jo.Handle != IntPtr.Zero)
				return jo.Handle;
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				var r = new Ref ();
				if (value is Java.Lang.Object peer)
					r.Peer = peer;
				else
					r.Java = value;
				h = Allocate (r);
				handles [value] = h;
				return h;
			}
		}

		/// <summary>The Java object behind a handle: its Java-side object, else its managed peer.</summary>
		public static object ToJava (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!refs.TryGetValue (handle, out var r))
					throw new InvalidOperationException ($"JNI: no object has handle 0x{handle.ToInt64 ():x}");
				return r.Java ?? r.Peer;
			}
		}

		/// <summary>The managed peer of a handle, if it has one.</summary>
		public static Java.Lang.Object PeerOf (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				return refs.TryGetValue (handle, out var r) ? r.Peer : null;
		}

		/// <summary>The managed peer of a Java object, if it has one.</summary>
		public static Java.Lang.Object PeerOf (object java)
		{
			if (java is Java.Lang.Object o)
				return o;
			lock (gate)
				return java != null && handles.TryGetValue (java, out var h) ? refs [h].Peer : null;
		}

		internal static IntPtr NewPeer (Java.Lang.Object peer)
		{
			lock (gate) {
				var h = Allocate (new Ref { Peer = peer });
				handles [peer] = h;
				return h;
			}
		}

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate) {
				if (!refs.TryGetValue (handle, out var r))
					refs [handle] = r = new Ref ();
				r.Peer = peer;
				handles [peer] = handle;
			}
		}

		internal static IntPtr NewJavaObject (object java)
		{
			lock (gate) {
				var h = Allocate (new Ref { Java = java });
				if (java != null)
					handles [java] = h;
				return h;
			}
		}

		// --- classes ---

		public static JniClass FindClass (string name)
		{
			name = name.Replace ('.', '/');
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JniClass (name, JavaSideType (name));
				return c;
			}
		}

		static Assembly javaSide;
		static Type JavaSideType (string jniName)
		{
			var full = jniName.Replace ('/', '.').Replace ('$', '+');
			if (javaSide == null) {
				try { javaSide = Assembly.Load ("JavaSide"); } catch (System.IO.FileNotFoundException) { }
			}
			return javaSide?.GetType (full);
		}

		/// <summary>Whether an object is one of a Java-side class of stubs/java.</summary>
		internal static bool IsJavaSide (object java) => java != null && java.GetType ().Assembly == javaSide;

		/// <summary>The JNI name of a Java-side object's class.</summary>
		internal static string JniNameOf (object java)
		{
			switch (java) {
			case null: return null;
			case string _: return "java/lang/String";
			case int _: return "java/lang/Integer";
			case long _: return "java/lang/Long";
			case bool _: return "java/lang/Boolean";
			case Java.Lang.Object peer: return JNIEnv.GetJniName (peer.GetType ());
			}
			var t = java.GetType ();
			if (t.Assembly == javaSide)
				return t.FullName.Replace ('+', '$').Replace ('.', '/');
			if (java is IList) return "java/util/ArrayList";
			if (java is IDictionary) return "java/util/HashMap";
			return "java/lang/Object";
		}

		internal static IntPtr ClassOf (IntPtr handle)
		{
			object java;
			Java.Lang.Object peer;
			lock (gate) {
				var r = refs [handle];
				java = r.Java; peer = r.Peer;
			}
			return ToHandle (FindClass (java != null ? JniNameOf (java) : JNIEnv.GetJniName (peer.GetType ())));
		}

		internal static bool IsInstanceOf (IntPtr handle, JniClass c)
		{
			object java;
			Java.Lang.Object peer;
			lock (gate) {
				if (!refs.TryGetValue (handle, out var r))
					return false;
				java = r.Java; peer = r.Peer;
			}
			if (java != null && c.JavaType != null && c.JavaType.IsInstanceOfType (java))
				return true;
			if (peer != null && Implements (peer.GetType (), c.Name))
				return true;
			// A Java-side class that does not model the type: nothing says it isn't one.
			return java != null && (c.JavaType == null || !c.JavaType.IsClass || c.JavaType.IsAbstract);
		}

		static bool Implements (Type t, string jniName)
		{
			foreach (var i in t.GetInterfaces ())
				if (i.GetCustomAttribute<RegisterAttribute> ()?.Name == jniName)
					return true;
			for (; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false)?.Name == jniName)
					return true;
			return jniName == "java/lang/Object";
		}

		/// <summary>The managed type bound to a JNI name ([Register (name, DoNotGenerateAcw=true)]).</summary>
		internal static Type BoundType (string jniName)
		{
			lock (gate) {
				if (boundTypes == null) {
					boundTypes = new Dictionary<string, Type> ();
					foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
						ScanBound (a);
					AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) ScanBound (e.LoadedAssembly); };
				}
				return boundTypes.TryGetValue (jniName, out var t) ? t : null;
			}
		}

		static void ScanBound (Assembly a)
		{
			if (a.IsDynamic || a == javaSide || a.GetName ().Name.StartsWith ("System") || a.GetName ().Name.StartsWith ("Microsoft"))
				return;
			Type [] types;
			try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
			foreach (var t in types) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || !reg.DoNotGenerateAcw || t.Name.EndsWith ("Invoker"))
					continue;
				if (!boundTypes.TryGetValue (reg.Name, out var old) || (old.IsInterface && !t.IsInterface))
					boundTypes [reg.Name] = t;
			}
		}

		internal static IntPtr MemberId (IntPtr klass, string name, string sig, bool isStatic)
		{
			var c = (JniClass) ToJava (klass);
			return ToHandle (new JniMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic });
		}

		// --- objects of the Java side ---

		/// <summary>Makes a Java object for a managed subclass, a managed implementor, or a Java-side class.</summary>
		internal static IntPtr NewObject (JniClass c, string sig, JValue [] args)
		{
			if (c.JavaType == null) {
				if (c.Name.StartsWith ("mono/") || c.Name == "java/lang/Object")
					return NewJavaObject (null);
				throw new MissingMemberException ($"JNI: class {c.Name} has no Java side (constructor <init>{sig})");
			}
			var values = Arguments (sig, args);
			var ctor = Pick (c.JavaType.GetConstructors (), "<init>", sig, values)
				?? throw new MissingMemberException ($"JNI: class {c.Name} has no constructor <init>{sig}");
			return NewJavaObject (((ConstructorInfo) ctor).Invoke (Fit (ctor.GetParameters (), values)));
		}

		/// <summary>Makes the Java object of a managed subclass of a bound class: its nearest bound base's Java side.</summary>
		internal static IntPtr NewObject (Type managed, string sig, JValue [] args)
		{
			for (var t = managed; t != null && t != typeof (Java.Lang.Object); t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || !reg.DoNotGenerateAcw)
					continue;
				var c = FindClass (reg.Name);
				if (c.JavaType == null || c.JavaType.IsAbstract)
					break;
				var values = Arguments (sig, args);
				var ctor = Pick (c.JavaType.GetConstructors (), "<init>", sig, values);
				if (ctor == null)
					break;
				return NewJavaObject (((ConstructorInfo) ctor).Invoke (Fit (ctor.GetParameters (), values)));
			}
			return NewJavaObject (null);
		}

		/// <summary>Calls a Java method; a managed peer that overrides or implements it takes the call.</summary>
		internal static object Call (IntPtr self, IntPtr method, JValue [] args, bool nonvirtual)
		{
			var m = (JniMember) ToJava (method);
			object java;
			Java.Lang.Object peer;
			lock (gate) {
				if (!refs.TryGetValue (self, out var r))
					throw new NullReferenceException ($"JNI: call of {m} on a null or unknown object");
				java = r.Java; peer = r.Peer;
			}
			if (!nonvirtual && peer != null) {
				var target = ManagedTarget (peer.GetType (), m.Name, m.Signature, java == null);
				if (target != null)
					return CallManaged (target, self, m, args);
			}
			if (java != null)
				return CallJava (java.GetType (), java, m, Arguments (m.Signature, args));
			if (peer != null) {
				// A managed object that the Java side sees as java.lang.Object.
				switch (m.Name) {
				case "toString": return ToHandle (peer.ToString ());
				case "hashCode": return peer.GetHashCode ();
				case "equals": return peer.Equals (ToJava ((IntPtr) args [0].Value));
				}
			}
			throw new MissingMethodException ($"JNI: {peer?.GetType ().FullName ?? "object"} has no method {m}");
		}

		internal static object CallStatic (IntPtr klass, IntPtr method, JValue [] args)
		{
			var m = (JniMember) ToJava (method);
			var c = m.Class.JavaType ?? throw new MissingMemberException ($"JNI: class {m.Class.Name} has no Java side (static method {m.Name}{m.Signature})");
			return CallJava (c, null, m, Arguments (m.Signature, args));
		}

		static object CallJava (Type type, object target, JniMember m, object [] values)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
			var mi = (MethodInfo) Pick (type.GetMethods (flags), m.Name, m.Signature, values)
				?? throw new MissingMethodException ($"JNI: Java-side class {m.Class.Name} ({type.FullName}) has no method {m.Name}{m.Signature}");
			try {
				return Result (m.Signature, mi.Invoke (target, Fit (mi.GetParameters (), values)));
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>A Java-side method's result as JNI hands it back: objects as handles.</summary>
		static object Result (string sig, object value) => IsObject (ReturnType (sig)) ? ToHandle (value) : value;

		static string ReturnType (string sig) => sig.Substring (sig.IndexOf (')') + 1);

		/// <summary>Whether a JNI type (a parameter token, a return or field type) is an object or array.</summary>
		static bool IsObject (string jniType) => jniType [0] == 'L' || jniType [0] == '[';

		static MethodBase Pick (IEnumerable<MethodBase> candidates, string name, string sig, object [] values)
		{
			MethodBase loose = null;
			foreach (var mb in candidates) {
				var reg = mb.GetCustomAttribute<RegisterAttribute> ();
				if (reg != null && reg.Signature != null) {
					if (reg.Name == name && reg.Signature == sig)
						return mb;
					continue;
				}
				if (!(mb is ConstructorInfo) && mb.Name != name)
					continue;
				var ps = mb.GetParameters ();
				if (ps.Length != values.Length)
					continue;
				bool fits = true;
				for (int i = 0; i < ps.Length && fits; i++)
					fits = values [i] == null ? !ps [i].ParameterType.IsValueType : Convertible (values [i], ps [i].ParameterType);
				if (fits && (loose == null || Exact (mb, values)))
					loose = mb;
			}
			return loose;
		}

		static bool Exact (MethodBase mb, object [] values)
		{
			var ps = mb.GetParameters ();
			for (int i = 0; i < ps.Length; i++)
				if (values [i] != null && ps [i].ParameterType != values [i].GetType ())
					return false;
			return true;
		}

		static bool Convertible (object value, Type t)
		{
			if (t.IsInstanceOfType (value))
				return true;
			if (value is IConvertible && t.IsPrimitive && value.GetType ().IsPrimitive)
				return true;
			var peer = PeerOf (value);
			return peer != null && t.IsInstanceOfType (peer);
		}

		static object [] Fit (ParameterInfo [] ps, object [] values)
		{
			var r = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++) {
				var v = values [i];
				var t = ps [i].ParameterType;
				if (v == null || t.IsInstanceOfType (v))
					r [i] = v;
				else if (t.IsPrimitive)
					r [i] = v is char ch ? Convert.ChangeType ((int) ch, t) : Convert.ChangeType (v, t);
				else
					r [i] = PeerOf (v);
			}
			return r;
		}

		// --- signatures ---

		/// <summary>The parameter types of a JNI signature, one token each: "I", "Ljava/lang/String;", "[I", ...</summary>
		public static List<string> ParameterTokens (string sig)
		{
			var list = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (i < sig.Length && sig [i] != ')') {
				int start = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			return list;
		}

		/// <summary>The JNI arguments as Java objects and primitives.</summary>
		static object [] Arguments (string sig, JValue [] args)
		{
			var tokens = ParameterTokens (sig);
			var r = new object [tokens.Count];
			for (int i = 0; i < r.Length && i < (args?.Length ?? 0); i++) {
				var v = args [i].Value;
				if (IsObject (tokens [i]))
					r [i] = ToJava (v is IntPtr p ? p : IntPtr.Zero);
				else
					r [i] = Primitive (tokens [i][0], v);
			}
			return r;
		}

		static object Primitive (char token, object v)
		{
			switch (token) {
			case 'Z': return v is bool b ? b : Convert.ToInt64 (v) != 0;
			case 'B': return Convert.ToSByte (v);
			case 'C': return v is char c ? c : (char) Convert.ToInt32 (v);
			case 'S': return Convert.ToInt16 (v);
			case 'I': return Convert.ToInt32 (v);
			case 'J': return Convert.ToInt64 (v);
			case 'F': return Convert.ToSingle (v);
			case 'D': return Convert.ToDouble (v);
			}
			return v;
		}

		// --- calls into managed peers ---

		sealed class Target
		{
			public MethodInfo Method;
			public RegisterAttribute Register;
		}

		static readonly Dictionary<(Type, string, string), Target> targets = new Dictionary<(Type, string, string), Target> ();

		/// <summary>
		/// The registered member a managed peer answers a Java call with. A peer with a Java side
		/// (a managed subclass of a bound class, or a wrapper) takes only the calls that its own,
		/// non-bound, code overrides or implements; the rest go to its Java side.
		/// </summary>
		static Target ManagedTarget (Type type, string name, string sig, bool peerOnly)
		{
			var key = (type, name + (peerOnly ? "!" : "?"), sig);
			lock (gate)
				if (targets.TryGetValue (key, out var cached))
					return cached;
			Target found = null;
			for (var t = type; t != null && found == null; t = t.BaseType)
				foreach (var mi in t.GetMethods (All | BindingFlags.DeclaredOnly)) {
					var reg = mi.GetCustomAttribute<RegisterAttribute> ();
					if (reg != null && reg.Name == name && reg.Signature == sig) {
						found = new Target { Method = mi, Register = reg };
						if (!peerOnly && !IsOwnCode (Implementation (type, mi)))
							found = null;
						break;
					}
				}
			if (found == null)
				foreach (var i in type.GetInterfaces ()) {
					foreach (var mi in i.GetMethods ()) {
						var reg = mi.GetCustomAttribute<RegisterAttribute> ();
						if (reg == null || reg.Name != name || reg.Signature != sig)
							continue;
						var map = type.GetInterfaceMap (i);
						var impl = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, mi)];
						if (peerOnly || IsOwnCode (impl.DeclaringType))
							found = new Target { Method = mi, Register = reg };
						break;
					}
					if (found != null)
						break;
				}
			lock (gate)
				targets [key] = found;
			return found;
		}

		static Type Implementation (Type type, MethodInfo mi)
		{
			if (!mi.IsVirtual)
				return mi.DeclaringType;
			for (var t = type; t != null; t = t.BaseType)
				foreach (var m in t.GetMethods (All | BindingFlags.DeclaredOnly))
					if (m.Name == mi.Name && m.GetBaseDefinition () == mi.GetBaseDefinition ())
						return t;
			return mi.DeclaringType;
		}

		/// <summary>Code of the app's own (an ACW in the real runtime), not a binding's.</summary>
		static bool IsOwnCode (Type t)
		{
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			return reg == null || !reg.DoNotGenerateAcw;
		}

		static object CallManaged (Target target, IntPtr self, JniMember m, JValue [] args)
		{
			var connector = target.Register.Connector;
			Delegate d = null;
			if (!string.IsNullOrEmpty (connector)) {
				var parts = connector.Split (new [] { ':' }, 2);
				var holder = parts.Length > 1 ? FindType (parts [1].Split (',') [0].Trim ().Replace ('/', '+')) : target.Method.DeclaringType;
				var get = holder?.GetMethod (parts [0], All, null, Type.EmptyTypes, null);
				d = get?.Invoke (null, null) as Delegate;
			}
			if (d == null) {
				// No connector: call the member itself, as an [Export]ed method is called.
				var values = Arguments (m.Signature, args);
				var ps = target.Method.GetParameters ();
				var managed = new object [ps.Length];
				for (int i = 0; i < ps.Length; i++)
					managed [i] = ToManaged (values [i], ps [i].ParameterType);
				var peer = PeerOf (self);
				return Result (m.Signature, target.Method.Invoke (peer, managed));
			}
			var dps = d.Method.GetParameters ();
			var call = new object [dps.Length];
			call [0] = IntPtr.Zero;
			call [1] = self;
			var tokens = ParameterTokens (m.Signature);
			for (int i = 2; i < dps.Length; i++) {
				var v = args [i - 2].Value;
				call [i] = IsObject (tokens [i - 2]) ? v : Convert.ChangeType (Primitive (tokens [i - 2][0], v), dps [i].ParameterType);
			}
			try {
				return d.DynamicInvoke (call);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}


		/// <summary>A Java object as the managed type asks for it.</summary>
		public static object ToManaged (object java, Type type)
		{
			if (java == null || type.IsInstanceOfType (java))
				return java;
			if (type.IsPrimitive)
				return Convert.ChangeType (java, type);
			return Java.Lang.Object.GetObject (ToHandle (java), JniHandleOwnership.DoNotTransfer, type);
		}

		static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type> ();
		internal static Type FindType (string fullName)
		{
			lock (gate)
				if (typesByName.TryGetValue (fullName, out var t))
					return t;
			Type found = null;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				if ((found = a.GetType (fullName)) != null)
					break;
			lock (gate)
				typesByName [fullName] = found;
			return found;
		}

		/// <summary>
		/// For the Java side: calls a method of a Java object by its Java name and signature, as
		/// Java code would; a managed peer's override or implementation takes the call.
		/// </summary>
		public static object Invoke (object target, string name, string sig, params object [] args)
		{
			var self = ToHandle (target);
			var klass = ClassOf (self);
			var m = new JniMember { Class = (JniClass) ToJava (klass), Name = name, Signature = sig };
			var tokens = ParameterTokens (sig);
			var jargs = new JValue [args.Length];
			for (int i = 0; i < args.Length; i++)
				jargs [i] = IsObject (tokens [i]) ? new JValue (ToHandle (args [i])) : ToJValue (args [i]);
			var r = Call (self, ToHandle (m), jargs, false);
			var ret = ReturnType (sig);
			return IsObject (ret) ? ToJava (r is IntPtr p ? p : IntPtr.Zero) : r;
		}

		static JValue ToJValue (object v)
		{
			switch (v) {
			case bool b: return new JValue (b);
			case int i: return new JValue (i);
			case long l: return new JValue (l);
			case float f: return new JValue (f);
			case double d: return new JValue (d);
			case short s: return new JValue (s);
			case char c: return new JValue (c);
			case sbyte sb: return new JValue (sb);
			}
			throw new ArgumentException ($"JNI: {v?.GetType ()} is no primitive");
		}

		// --- fields ---

		static MemberInfo Field (Type type, string name)
		{
			var flags = All | BindingFlags.FlattenHierarchy;
			return (MemberInfo) type.GetField (name, flags) ?? type.GetProperty (name, flags)
				?? throw new MissingFieldException ($"JNI: Java-side class {type.FullName} has no field {name}");
		}

		internal static object GetField (IntPtr self, IntPtr field)
		{
			var f = (JniMember) ToJava (field);
			object target = f.IsStatic ? null : ToJava (self);
			var type = f.IsStatic ? (f.Class.JavaType ?? throw new MissingFieldException ($"JNI: class {f.Class.Name} has no Java side (field {f.Name})")) : target.GetType ();
			var mi = Field (type, f.Name);
			var v = mi is FieldInfo fi ? fi.GetValue (target) : ((PropertyInfo) mi).GetValue (target);
			return IsObject (f.Signature) ? ToHandle (v) : v;
		}

		internal static void SetField (IntPtr self, IntPtr field, object value)
		{
			var f = (JniMember) ToJava (field);
			object target = f.IsStatic ? null : ToJava (self);
			var type = f.IsStatic ? (f.Class.JavaType ?? throw new MissingFieldException ($"JNI: class {f.Class.Name} has no Java side (field {f.Name})")) : target.GetType ();
			var mi = Field (type, f.Name);
			var ft = mi is FieldInfo fi ? fi.FieldType : ((PropertyInfo) mi).PropertyType;
			object v = IsObject (f.Signature) ? ToJava ((IntPtr) value) : Primitive (f.Signature [0], value);
			v = Fit (new [] { new Param (ft) }, new [] { v }) [0];
			if (mi is FieldInfo fi2) fi2.SetValue (target, v); else ((PropertyInfo) mi).SetValue (target, v);
		}

		sealed class Param : ParameterInfo
		{
			public Param (Type t) { ClassImpl = t; }
		}
	}
}
