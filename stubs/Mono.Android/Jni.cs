// Stand-in for Xamarin's JNI layer (Android.Runtime, Java.Interop): a plain in-memory Java heap.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject { IntPtr Handle { get; } }

	/// <summary>One JNI argument; the callee reads it by the type its signature names.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;
		public JValue (bool v) : this () { z = v; }
		public JValue (int v) : this () { i = v; }
		public JValue (long v) : this () { j = v; }
		public JValue (float v) : this () { f = v; }
		public JValue (double v) : this () { d = v; }
		public JValue (IntPtr v) : this () { l = v; }
		public JValue (IJavaObject v) : this () { l = v == null ? IntPtr.Zero : v.Handle; }
		internal object Get (string t) => t[0] switch {
			'Z' => z, 'B' => (sbyte) i, 'C' => (char) i, 'S' => (short) i, 'I' => i, 'J' => j, 'F' => f, 'D' => d,
			_ => JavaHeap.Get (l) };
	}

	/// <summary>An object on the Java heap: its class, its fields and, if it has one, its managed peer.</summary>
	sealed class JObject
	{
		internal JObject (JClass c) { Class = c; }
		public JClass Class { get; }
		public object Peer { get; internal set; }
		internal readonly Dictionary<string, object> Fields = new Dictionary<string, object> ();
		public object this [string field] {
			get => Fields.TryGetValue (field, out var v) ? v : null;
			set => Fields [field] = value;
		}
	}

	/// <summary>A Java class: its name, the managed type that binds it, its static fields and its Java-side stand-in.</summary>
	sealed class JClass
	{
		internal JClass (string name, JavaSide side) { Name = name; Side = side; if (side != null) foreach (var s in side.Statics) Statics [s.Key] = s.Value; }
		public string Name { get; }
		internal Type Managed;
		internal readonly JavaSide Side;
		internal readonly Dictionary<string, object> Statics = new Dictionary<string, object> ();
		internal JClass Super {
			get {
				for (var b = Managed?.BaseType; b != null && b != typeof (object); b = b.BaseType)
					if (JavaHeap.JniName (b) != Name)
						return JavaHeap.ClassFor (b);
				return Name == "java/lang/Object" ? null : JavaHeap.Named ("java/lang/Object");
			}
		}
		internal bool Is (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Name == name || (c.Managed != null && c.Managed.GetInterfaces ().Any (i => JavaHeap.JniName (i) == name)))
					return true;
			return false;
		}
	}

	/// <summary>
	/// A class's Java side: public methods named as the Java methods ("init" for a constructor), each taking
	/// the object (null when static) and then the Java values of the arguments.
	/// </summary>
	abstract class JavaSide
	{
		internal virtual IDictionary<string, object> Statics => new Dictionary<string, object> ();
		internal MethodInfo Find (string name, int arity) => GetType ().GetMethods ().FirstOrDefault (m =>
			m.Name == (name == "<init>" ? "init" : name) && m.GetParameters ().Length == arity + 1);
		/// <summary>A virtual Java call from the Java side, e.g. on a listener.</summary>
		protected static object Call (object target, string name, string sig, params object[] args) =>
			target == null ? null : JavaHeap.Invoke (target, JavaHeap.ClassOf (target), name, sig, args, true);
	}

	sealed class JMember
	{
		public JClass Class; public string Name, Sig;
	}

	static class JavaHeap
	{
		static readonly Dictionary<IntPtr, object> byHandle = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly List<JMember> members = new List<JMember> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<(Type, string), Delegate> managed = new Dictionary<(Type, string), Delegate> ();
		static long next = 0x1000;

		/// <summary>Objects and classes keep one handle each; strings, lists and arrays get a new local handle each time.</summary>
		internal static IntPtr Handle (object v)
		{
			if (v == null)
				return IntPtr.Zero;
			lock (byHandle) {
				bool stable = v is JObject || v is JClass;
				if (stable && handles.TryGetValue (v, out var h))
					return h;
				h = (IntPtr) (next += 8);
				byHandle [h] = v;
				if (stable)
					handles [v] = h;
				return h;
			}
		}

		internal static object Get (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			lock (byHandle)
				return byHandle.TryGetValue (h, out var v) ? v : throw new ArgumentException ("Invalid JNI handle 0x" + h.ToString ("x"));
		}

		internal static void Free (IntPtr h)
		{
			lock (byHandle)
				if (byHandle.TryGetValue (h, out var v) && !(v is JObject) && !(v is JClass))
					byHandle.Remove (h);
		}

		internal static JClass Named (string name)
		{
			lock (classes) {
				if (!classes.TryGetValue (name, out var c)) {
					var side = typeof (JavaSide).Assembly.GetTypes ().FirstOrDefault (t => t.IsSubclassOf (typeof (JavaSide)) && JniName (t) == name);
					classes [name] = c = new JClass (name, side == null ? null : (JavaSide) Activator.CreateInstance (side, true));
				}
				return c;
			}
		}

		internal static string JniName (Type t) =>
			t.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? t.FullName.Replace ('.', '/').Replace ('+', '$');

		internal static JClass ClassFor (Type t)
		{
			var c = Named (JniName (t));
			c.Managed ??= t;
			return c;
		}

		internal static JClass ClassOf (object v) => v switch {
			JObject o => o.Class,
			string _ => Named ("java/lang/String"),
			JClass _ => Named ("java/lang/Class"),
			Array _ => Named ("[Ljava/lang/Object;"),
			_ => Named ("java/util/ArrayList"),
		};

		internal static void Bind (IntPtr h, object peer)
		{
			if (Get (h) is JObject o) {
				o.Peer ??= peer;
				if (o.Class.Managed == null && JniName (peer.GetType ()) == o.Class.Name)
					o.Class.Managed = peer.GetType ();
			}
		}

		internal static IntPtr Member (IntPtr cls, string name, string sig, bool isStatic)
		{
			var c = (JClass) Get (cls);
			var key = c.Name + (isStatic ? " static " : " ") + name + sig;
			lock (members) {
				if (!memberIds.TryGetValue (key, out var id)) {
					members.Add (new JMember { Class = c, Name = name, Sig = sig });
					memberIds [key] = id = (IntPtr) members.Count;
				}
				return id;
			}
		}

		internal static JMember Member (IntPtr id)
		{
			lock (members)
				return members [(int) id - 1];
		}

		internal static List<string> Params (string sig)
		{
			var l = new List<string> ();
			for (int i = sig.IndexOf ('(') + 1; sig [i] != ')';) {
				int s = i;
				while (sig [i] == '[')
					i++;
				i = sig [i] == 'L' ? sig.IndexOf (';', i) + 1 : i + 1;
				l.Add (sig.Substring (s, i - s));
			}
			return l;
		}

		internal static object[] Decode (string sig, JValue[] a)
		{
			var p = Params (sig);
			return p.Select ((t, i) => a [i].Get (t)).ToArray ();
		}

		internal static unsafe JValue[] Copy (string sig, JValue* a)
		{
			var r = new JValue [Params (sig).Count];
			for (int i = 0; i < r.Length; i++)
				r [i] = a [i];
			return r;
		}

		internal static object Zero (string t) => t [0] switch {
			'Z' => false, 'B' => (sbyte) 0, 'C' => '\0', 'S' => (short) 0, 'I' => 0, 'J' => 0L, 'F' => 0f, 'D' => 0d, _ => null };

		/// <summary>
		/// A Java call: a virtual call on an object whose managed peer implements the method reaches that C# method;
		/// otherwise the Java side of the class (or of a superclass) runs it, else bean rules on the object's fields.
		/// </summary>
		internal static object Invoke (object self, JClass start, string name, string sig, object[] args, bool virt)
		{
			if (virt && self is JObject { Peer: { } peer } && Managed (peer.GetType (), name, sig) is Delegate d)
				return CallManaged (d, self, args);
			for (var c = start; c != null; c = c.Super)
				if (c.Side?.Find (name, args.Length) is MethodInfo m)
					return m.Invoke (c.Side, BindingFlags.DoNotWrapExceptions, null, new [] { self }.Concat (args).ToArray (), null);
			var ret = sig.Substring (sig.IndexOf (')') + 1);
			if (name == "<init>")
				return null;
			if (self is JObject o) {
				int n = name.StartsWith ("is") ? 2 : name.StartsWith ("get") || name.StartsWith ("set") ? 3 : 0;
				if (n > 0 && name.Length > n && char.IsUpper (name [n])) {
					var field = char.ToLowerInvariant (name [n]) + name.Substring (n + 1);
					if (n != 3 || name [0] == 'g') {
						if (args.Length == 0 && ret != "V")
							return o.Fields.TryGetValue (field, out var v) ? v : Zero (ret);
					} else if (args.Length == 1 && ret == "V") {
						o [field] = args [0];
						return null;
					}
				}
			}
			throw new MissingMethodException (start.Name.Replace ('/', '.'), name + sig);
		}

		/// <summary>The connector delegate of the C# method that a managed type (not a bound one) gives for a Java method.</summary>
		static Delegate Managed (Type t, string name, string sig)
		{
			lock (managed) {
				if (managed.TryGetValue ((t, name + sig), out var d))
					return d;
				const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
				Func<MethodInfo, RegisterAttribute> reg = m => m.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == sig ? r : null;
				Func<MethodInfo, bool> user = m => m != null && !(m.DeclaringType.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw ?? false);
				foreach (var i in t.GetInterfaces ()) {
					var map = t.GetInterfaceMap (i);
					for (int k = 0; d == null && k < map.InterfaceMethods.Length; k++)
						if (reg (map.InterfaceMethods [k]) is { } r && user (map.TargetMethods [k]))
							d = Connector (r, i);
				}
				for (var b = t; d == null && b != null; b = b.BaseType)
					foreach (var m in b.GetMethods (all | BindingFlags.DeclaredOnly))
						if (reg (m) is { } r && user (t.GetMethods (all).FirstOrDefault (x => x.GetBaseDefinition () == m.GetBaseDefinition ()))) {
							d = Connector (r, b);
							break;
						}
				return managed [(t, name + sig)] = d;
			}
		}

		static Delegate Connector (RegisterAttribute r, Type declaring)
		{
			var parts = r.Connector.Split (new [] { ':' }, 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true) : declaring;
			return (Delegate) type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
		}

		static object CallManaged (Delegate d, object self, object[] args)
		{
			var p = d.Method.GetParameters ();
			var a = new object [p.Length];
			a [0] = (IntPtr) 1;
			a [1] = Handle (self);
			for (int i = 2; i < p.Length; i++)
				a [i] = p [i].ParameterType == typeof (IntPtr) ? Handle (args [i - 2]) : args [i - 2];
			try {
				var r = d.Method.Invoke (d.Target, BindingFlags.DoNotWrapExceptions, null, a, null);
				if (!(r is IntPtr h))
					return r;
				var v = Get (h);
				Free (h);
				return v;
			} finally {
				foreach (var h in a.Skip (2).OfType<IntPtr> ())
					Free (h);
			}
		}

		internal static object ToJava (object v) => v is IJavaObject j ? Get (j.Handle) : v;

		internal static T FromJava<T> (object v) =>
			v is JObject || v is JClass ? (T) Java.Lang.Object.GetObject (Handle (v), JniHandleOwnership.DoNotTransfer, typeof (T)) : (T) v;

		/// <summary>The managed type to wrap a Java object in when it has no peer of type t.</summary>
		internal static Type Wrapper (object v, Type t)
		{
			for (var c = ClassOf (v); c != null; c = c.Super)
				if ((c.Managed ?? Java.Interop.TypeManager.Lookup (c.Name)) is { IsAbstract: false } m && t.IsAssignableFrom (m))
					return m;
			return t.IsAbstract ? t.Assembly.GetType (t.FullName + "Invoker", true) : t;
		}
	}

	public static class JNIEnv
	{
		static object Call (IntPtr obj, IntPtr cls, IntPtr id, JValue[] a)
		{
			var m = JavaHeap.Member (id);
			var self = JavaHeap.Get (obj);
			var start = cls != IntPtr.Zero ? (JClass) JavaHeap.Get (cls) : self == null ? m.Class : JavaHeap.ClassOf (self);
			return JavaHeap.Invoke (self, start, m.Name, m.Sig, JavaHeap.Decode (m.Sig, a), cls == IntPtr.Zero && self != null);
		}
		static unsafe JValue[] Args (IntPtr id, JValue* a) => JavaHeap.Copy (JavaHeap.Member (id).Sig, a);
		static T Ret<T> (object v) => v == null ? default : (T) v;

		public static bool CallBooleanMethod (IntPtr o, IntPtr m, params JValue[] a) => Ret<bool> (Call (o, IntPtr.Zero, m, a));
		public static unsafe bool CallBooleanMethod (IntPtr o, IntPtr m, JValue* a) => CallBooleanMethod (o, m, Args (m, a));
		public static int CallIntMethod (IntPtr o, IntPtr m, params JValue[] a) => Ret<int> (Call (o, IntPtr.Zero, m, a));
		public static unsafe int CallIntMethod (IntPtr o, IntPtr m, JValue* a) => CallIntMethod (o, m, Args (m, a));
		public static long CallLongMethod (IntPtr o, IntPtr m, params JValue[] a) => Ret<long> (Call (o, IntPtr.Zero, m, a));
		public static unsafe long CallLongMethod (IntPtr o, IntPtr m, JValue* a) => CallLongMethod (o, m, Args (m, a));
		public static float CallFloatMethod (IntPtr o, IntPtr m, params JValue[] a) => Ret<float> (Call (o, IntPtr.Zero, m, a));
		public static unsafe float CallFloatMethod (IntPtr o, IntPtr m, JValue* a) => CallFloatMethod (o, m, Args (m, a));
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, params JValue[] a) => JavaHeap.Handle (Call (o, IntPtr.Zero, m, a));
		public static unsafe IntPtr CallObjectMethod (IntPtr o, IntPtr m, JValue* a) => CallObjectMethod (o, m, Args (m, a));
		public static void CallVoidMethod (IntPtr o, IntPtr m, params JValue[] a) => Call (o, IntPtr.Zero, m, a);
		public static unsafe void CallVoidMethod (IntPtr o, IntPtr m, JValue* a) => CallVoidMethod (o, m, Args (m, a));

		public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Ret<bool> (Call (o, c, m, a));
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualBooleanMethod (o, c, m, Args (m, a));
		public static int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Ret<int> (Call (o, c, m, a));
		public static unsafe int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualIntMethod (o, c, m, Args (m, a));
		public static long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Ret<long> (Call (o, c, m, a));
		public static unsafe long CallNonvirtualLongMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualLongMethod (o, c, m, Args (m, a));
		public static float CallNonvirtualFloatMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Ret<float> (Call (o, c, m, a));
		public static unsafe float CallNonvirtualFloatMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualFloatMethod (o, c, m, Args (m, a));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => JavaHeap.Handle (Call (o, c, m, a));
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualObjectMethod (o, c, m, Args (m, a));
		public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Call (o, c, m, a);
		public static unsafe void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => CallNonvirtualVoidMethod (o, c, m, Args (m, a));

		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, params JValue[] a) => JavaHeap.Handle (Call (IntPtr.Zero, c, m, a));
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, JValue* a) => CallStaticObjectMethod (c, m, Args (m, a));
		public static void CallStaticVoidMethod (IntPtr c, IntPtr m, params JValue[] a) => Call (IntPtr.Zero, c, m, a);
		public static unsafe void CallStaticVoidMethod (IntPtr c, IntPtr m, JValue* a) => CallStaticVoidMethod (c, m, Args (m, a));

		/// <summary>
		/// Every name gives a class, created empty on first use, whereas Java reports an error for
		/// a class it cannot find.
		/// </summary>
		public static IntPtr FindClass (string name) => JavaHeap.Handle (JavaHeap.Named (name));
		public static IntPtr FindClass (string name, ref IntPtr cache) => cache != IntPtr.Zero ? cache : (cache = FindClass (name));
		public static IntPtr GetObjectClass (IntPtr o) => JavaHeap.Handle (JavaHeap.ClassOf (JavaHeap.Get (o)));
		/// <summary>
		/// A null object falls to the list case of ClassOf and is tested as a java/util/ArrayList,
		/// whereas JNI counts a null reference as an instance of every class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr o, IntPtr c) => JavaHeap.ClassOf (JavaHeap.Get (o)).Is (((JClass) JavaHeap.Get (c)).Name);
		public static string GetClassNameFromInstance (IntPtr o) => JavaHeap.ClassOf (JavaHeap.Get (o)).Name.Replace ('/', '.');
		public static string GetJniName (Type type) => JavaHeap.JniName (type);
		/// <summary>
		/// Any name and signature get an ID with no check that the method or field exists; JNI
		/// fails here with NoSuchMethodError or NoSuchFieldError, while this stub fails only when a
		/// call finds nothing to answer it, with MissingMethodException.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr c, string name, string sig) => JavaHeap.Member (c, name, sig, false);
		public static IntPtr GetStaticMethodID (IntPtr c, string name, string sig) => JavaHeap.Member (c, name, sig, true);
		public static IntPtr GetFieldID (IntPtr c, string name, string sig) => JavaHeap.Member (c, name, sig, false);
		public static IntPtr GetStaticFieldID (IntPtr c, string name, string sig) => JavaHeap.Member (c, name, sig, true);

		static object Static (IntPtr c, IntPtr f)
		{
			var m = JavaHeap.Member (f);
			return ((JClass) JavaHeap.Get (c)).Statics.TryGetValue (m.Name, out var v) ? v : JavaHeap.Zero (m.Sig);
		}
		public static IntPtr GetStaticObjectField (IntPtr c, IntPtr f) => JavaHeap.Handle (Static (c, f));
		public static int GetStaticIntField (IntPtr c, IntPtr f) => (int) Static (c, f);
		public static void SetStaticField (IntPtr c, IntPtr f, int value) => ((JClass) JavaHeap.Get (c)).Statics [JavaHeap.Member (f).Name] = value;
		public static IntPtr GetObjectField (IntPtr o, IntPtr f) => JavaHeap.Handle (((JObject) JavaHeap.Get (o)) [JavaHeap.Member (f).Name]);
		public static void SetField (IntPtr o, IntPtr f, IntPtr value) => ((JObject) JavaHeap.Get (o)) [JavaHeap.Member (f).Name] = JavaHeap.Get (value);

		public static IntPtr NewString (string s) => JavaHeap.Handle (s);
		public static string GetString (IntPtr h, JniHandleOwnership transfer)
		{
			var s = (string) JavaHeap.Get (h);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (h);
			return s;
		}
		/// <summary>
		/// Returns the object's own handle instead of a new local reference as Mono.Android does;
		/// deleting it later frees nothing, since object and class handles are never freed.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
		/// <summary>
		/// Hands back the same handle instead of a new global reference, so deleting the global
		/// reference to a string, list or array also ends the local handle it came from.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr h) => h;
		public static void DeleteGlobalRef (IntPtr h) => JavaHeap.Free (h);
		/// <summary>
		/// Object and class handles stay usable after this while a string, list or array handle is
		/// gone, whereas JNI forbids any use of a deleted reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr h) => JavaHeap.Free (h);

		static IntPtr New (JClass c) => JavaHeap.Handle (new JObject (c));
		public static IntPtr StartCreateInstance (Type type, string sig, params JValue[] a) => New (JavaHeap.ClassFor (type));
		public static unsafe IntPtr StartCreateInstance (Type type, string sig, JValue* a) => New (JavaHeap.ClassFor (type));
		public static IntPtr StartCreateInstance (string jniClassName, string sig, params JValue[] a) => New (JavaHeap.Named (jniClassName));
		public static unsafe IntPtr StartCreateInstance (string jniClassName, string sig, JValue* a) => New (JavaHeap.Named (jniClassName));
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, params JValue[] a) => New ((JClass) JavaHeap.Get (cls));
		public static unsafe IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, JValue* a) => New ((JClass) JavaHeap.Get (cls));

		/// <summary>Runs the Java constructor that the signature names on the new object.</summary>
		public static void FinishCreateInstance (IntPtr h, string sig, params JValue[] a)
		{
			var o = (JObject) JavaHeap.Get (h);
			JavaHeap.Invoke (o, o.Class, "<init>", sig, JavaHeap.Decode (sig, a), false);
		}
		public static unsafe void FinishCreateInstance (IntPtr h, string sig, JValue* a) => FinishCreateInstance (h, sig, JavaHeap.Copy (sig, a));
		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, params JValue[] a) => Call (h, cls, ctor, a);
		public static unsafe void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, JValue* a) => Call (h, cls, ctor, Args (ctor, a));
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged, without the wrapper Mono.Android adds to pass a managed
		/// exception on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	/// <summary>java.util.ArrayList seen from C#: converts a C# list to a Java list and back.</summary>
	public static class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaHeap.Handle (items.Select (i => JavaHeap.ToJava (i)).ToList ());

		/// <summary>
		/// Returns a detached C# list of the converted items rather than a list bound to the Java
		/// object, so later changes on either side do not reach the other.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr h, JniHandleOwnership transfer)
		{
			var l = (List<object>) JavaHeap.Get (h);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (h);
			return l?.Select (JavaHeap.FromJava<T>).ToList ();
		}
	}

	/// <summary>A Java array seen from C#.</summary>
	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr h, JniHandleOwnership transfer)
		{
			var a = (Array) JavaHeap.Get (h);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (h);
			return a?.Cast<object> ().Select (JavaHeap.FromJava<T>).ToArray ();
		}
	}
}

namespace Java.Interop
{
	/// <summary>Maps Java class names to managed types for packages whose types were registered by lookup.</summary>
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"))?.Substring (javaType.Length + 1);

		internal static Type Lookup (string jniName)
		{
			int slash = jniName.LastIndexOf ('/');
			return slash > 0 && packages.TryGetValue (jniName.Substring (0, slash), out var f) ? f (jniName) : null;
		}
	}
}
