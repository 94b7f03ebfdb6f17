// Stand-in for the Android VM behind the .NET for Android runtime: an in-process table of Java-side
// objects (plain C# objects), JNI references into it, managed peers, and calls both ways. Java classes
// of the three libraries are C# types in the assemblies beside this one, found by their Java names.
using System.Collections;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace StandIn {

	public static class Vm {
		// A Java-side object whose peer is a caller's own managed class.
		sealed class ManagedObject { }

		// A Java class object, as GetObjectClass and JniType hand it out.
		internal sealed record JClass (string Name, Type? Type);

		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, (object? Target, bool Global)> refs = new ();
		static long lastRef;
		static readonly Dictionary<object, Java.Lang.Object> peers = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<object, object> proxies = new (ReferenceEqualityComparer.Instance);
		static readonly List<(string Name, string Sig)> methodIds = new ();
		static readonly Dictionary<string, JClass> classes = new ();
		static readonly Dictionary<string, Type?> javaTypes = new ();
		static readonly Dictionary<string, Type> registered = new ();
		static readonly Dictionary<(Type, string, string), MethodBase> members = new ();
		static readonly Dictionary<(Type, string, string), Delegate?> callbacks = new ();
		internal static readonly Dictionary<string, Converter<string, Type?>> packages = new ();
		static List<Assembly>? assemblies;

		// JDK classes that the bindings use, as the C# types that stand for them.
		static readonly Dictionary<string, Type> jdk = new () {
			["java/lang/Object"] = typeof (object),
			["java/lang/String"] = typeof (string),
			["java/lang/CharSequence"] = typeof (string),
			["java/lang/Character"] = typeof (char),
			["java/lang/Integer"] = typeof (int),
			["java/lang/Boolean"] = typeof (bool),
			["java/lang/Exception"] = typeof (Exception),
			["java/net/SocketTimeoutException"] = typeof (TimeoutException),
			["java/util/Collection"] = typeof (ICollection<object?>),
			["java/util/List"] = typeof (IList<object?>),
			["java/util/Set"] = typeof (ISet<object?>),
			["java/util/Map"] = typeof (IDictionary<object, object?>),
		};
		static readonly Dictionary<Type, string> jdkNames = jdk.Where (e => e.Key != "java/lang/CharSequence").ToDictionary (e => e.Value, e => e.Key);

		// References

		internal static IntPtr NewRef (object? target, bool global)
		{
			// Handles come from a counter times eight and are never reused. A local handle stays
			// valid until DeleteRef removes it, unlike a real VM, which frees local references
			// when the native frame returns.
			if (target == null)
				return IntPtr.Zero;
			lock (gate) {
				var handle = (IntPtr) (++lastRef * 8);
				refs [handle] = (Unwrap (target), global);
				return handle;
			}
		}

		public static object? Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			// A deleted or unknown handle throws here, where a real VM's behaviour on such a
			// handle is undefined.
			lock (gate)
				return refs.TryGetValue (handle, out var r) ? r.Target : throw new InvalidOperationException ($"JNI reference 0x{handle:x} was deleted or never made.");
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!refs.TryGetValue (handle, out var r))
					throw new InvalidOperationException ($"JNI reference 0x{handle:x} deleted twice or never made.");
				// Deleting a global handle as local, or the reverse, throws, which JNI leaves
				// undefined.
				if (r.Global != global)
					throw new InvalidOperationException ($"JNI reference 0x{handle:x} is {(r.Global ? "global" : "local")}.");
				refs.Remove (handle);
			}
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteRef (handle, transfer == JniHandleOwnership.TransferGlobalRef);
		}

		internal static IntPtr NewManagedObject () => NewRef (new ManagedObject (), false);

		// Peers

		internal static IntPtr Bind (Java.Lang.Object peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var target = Resolve (handle)!;
			var global = NewRef (target, true);
			Release (handle, transfer);
			lock (gate)
				peers.TryAdd (target, peer);
			return global;
		}

		internal static void Unbind (Java.Lang.Object peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var target = Resolve (handle)!;
			lock (gate)
				if (peers.TryGetValue (target, out var p) && p == peer)
					peers.Remove (target);
			DeleteRef (handle, true);
		}

		static Java.Lang.Object? PeerOf (object target)
		{
			lock (gate)
				return peers.TryGetValue (target, out var p) ? p : null;
		}

		// Binding classes say DoNotGenerateAcw; a caller's class may name its Java class with [Register] too.
		static bool IsUserType (Type type) => type.Assembly != typeof (Vm).Assembly && type.GetCustomAttribute<RegisterAttribute> (false) is not { DoNotGenerateAcw: true };

		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Resolve (handle)!;
			if (PeerOf (target) is Java.Lang.Object peer && type.IsInstanceOfType (peer)) {
				Release (handle, transfer);
				return peer;
			}
			var concrete = Concrete (JavaClassNames (target.GetType ()).Select (ManagedType).FirstOrDefault (t => t != null && type.IsAssignableFrom (t)) ?? type);
			try {
				return Activator.CreateInstance (concrete, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		// An interface is made through the Invoker its Register names, an abstract class through NameInvoker.
		static Type Concrete (Type type)
		{
			if (type.IsInterface)
				return type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()?.Connector ?? "") ?? type;
			return type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker") ?? type : type;
		}

		internal static object? ToManaged (object? value, Type type)
		{
			if (value == null)
				return null;
			if (type == typeof (object))
				type = value is string or bool or int ? value.GetType () : typeof (Java.Lang.Object);
			if (!typeof (IJavaObject).IsAssignableFrom (type))
				return value;
			return GetObject (NewRef (value, false), JniHandleOwnership.TransferLocalRef, type);
		}

		internal static object? ToJava (object? value) => value is IJavaObject j ? Resolve (j.Handle) : value;

		internal static IntPtr ToLocal (IEnumerable? items, Func<ICollection<object?>> make)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is Java.Lang.Object view)
				return NewRef (Resolve (view.Handle), false);
			var copy = make ();
			foreach (var item in items)
				copy.Add (ToJava (item));
			return NewRef (copy, false);
		}

		// Classes

		static List<Assembly> Assemblies {
			get {
				lock (gate) {
					if (assemblies != null)
						return assemblies;
					var dir = Path.GetDirectoryName (typeof (Vm).Assembly.Location)!;
					foreach (var file in Directory.GetFiles (dir, "*.dll"))
						if (UsesRuntime (file))
							Assembly.LoadFrom (file);
					assemblies = AppDomain.CurrentDomain.GetAssemblies ()
						.Where (a => a == typeof (Vm).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")).ToList ();
					foreach (var type in assemblies.SelectMany (a => a.GetTypes ())) {
						var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name;
						// Of a Java name's types (the class and its Invoker), the one the others derive from.
						if (name != null && (!registered.TryGetValue (name, out var known) || type.IsAssignableFrom (known)))
							registered [name] = type;
					}
					// As the real runtime does, each assembly's type registrations are called once.
					foreach (var a in assemblies)
						a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
					return assemblies;
				}
			}
		}

		static bool UsesRuntime (string path)
		{
			try {
				using var pe = new PEReader (File.OpenRead (path));
				var md = pe.GetMetadataReader ();
				return md.AssemblyReferences.Any (h => md.GetString (md.GetAssemblyReference (h).Name) == "Mono.Android");
			} catch (Exception e) when (e is BadImageFormatException or InvalidOperationException) {
				return false;
			}
		}

		// The managed type for a Java class: through the registered packages first, then [Register].
		static Type? ManagedType (string javaName)
		{
			_ = Assemblies;
			int slash = javaName.LastIndexOf ('/');
			if (slash > 0 && packages.TryGetValue (javaName [..slash], out var lookup) && lookup (javaName) is Type type)
				return type;
			return registered.GetValueOrDefault (javaName);
		}

		internal static Type? FindJavaType (string javaName)
		{
			lock (gate) {
				if (!javaTypes.TryGetValue (javaName, out var type)) {
					var name = javaName.Replace ('/', '.').Replace ('$', '+');
					type = jdk.GetValueOrDefault (javaName) ?? Assemblies.Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
					javaTypes [javaName] = type;
				}
				return type;
			}
		}

		internal static string JavaName (Type type) => jdkNames.GetValueOrDefault (type) ?? type.FullName!.Replace ('.', '/').Replace ('+', '$');

		static IEnumerable<string> JavaClassNames (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return JavaName (t);
			foreach (var i in type.GetInterfaces ())
				yield return JavaName (i);
		}

		internal static JClass ClassFor (string javaName)
		{
			lock (gate) {
				if (!classes.TryGetValue (javaName, out var c))
					classes [javaName] = c = new JClass (javaName, FindJavaType (javaName));
				return c;
			}
		}

		internal static JClass ClassOf (object target) => new JClass (JavaName (target.GetType ()), target.GetType ());

		internal static bool IsInstanceOf (object target, JClass c)
		{
			if (c.Type != null && c.Type.IsInstanceOfType (target))
				return true;
			return PeerOf (target) is Java.Lang.Object peer && ManagedType (c.Name) is Type type && type.IsInstanceOfType (peer);
		}

		// Signatures

		static string [] Params (string sig)
		{
			var list = new List<string> ();
			for (int i = 1; sig [i] != ')';) {
				int start = i;
				while (sig [i] == '[')
					i++;
				i = (sig [i] == 'L' ? sig.IndexOf (';', i) : i) + 1;
				list.Add (sig [start..i]);
			}
			return list.ToArray ();
		}

		static string ReturnOf (string sig) => sig [(sig.IndexOf (')') + 1)..];

		static bool IsRef (string descriptor) => descriptor [0] is 'L' or '[';

		static Type MapType (string d) => d [0] switch {
			'Z' => typeof (bool), 'B' => typeof (sbyte), 'C' => typeof (char), 'S' => typeof (short),
			'I' => typeof (int), 'J' => typeof (long), 'F' => typeof (float), 'D' => typeof (double), 'V' => typeof (void),
			'[' => MapType (d [1..]).MakeArrayType (),
			_ => FindJavaType (d [1..^1]) ?? throw new TypeLoadException ($"No Java class {d}."),
		};

		static string Descriptor (Type t) => t.IsArray ? "[" + Descriptor (t.GetElementType ()!)
			: t == typeof (void) ? "V" : t == typeof (bool) ? "Z" : t == typeof (char) ? "C" : t == typeof (int) ? "I" : t == typeof (long) ? "J"
			: "L" + JavaName (t) + ";";

		internal static unsafe object? [] ReadArgs (string sig, JniArgumentValue* args)
		{
			var ps = Params (sig);
			var values = new object? [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				values [i] = ps [i] [0] switch { 'Z' => args [i].z, 'C' => args [i].c, 'I' => args [i].i, 'J' => args [i].j, _ => Resolve (args [i].l) };
			return values;
		}

		internal static IntPtr MethodId (string name, string sig)
		{
			lock (gate) {
				// Each lookup appends a new entry, so the same name and signature get a fresh ID
				// every time, where a VM gives one ID per method. The ID is the entry's position
				// counted from one, and CallId subtracts that one again.
				methodIds.Add ((name, sig));
				return methodIds.Count;
			}
		}

		internal static unsafe object? CallId (IntPtr target, IntPtr id, JniArgumentValue* args)
		{
			(string name, string sig) = methodIds [(int) id - 1];
			return Call (Resolve (target)!, name, sig, ReadArgs (sig, args));
		}

		// Calls

		/// <summary>
		/// A Java-side call that a caller's managed class may override or implement: it goes through the
		/// bound member's connector and n_ callback when the target's peer is such a class, else it runs
		/// the Java-side method.
		/// </summary>
		public static object? Call (object target, string name, string sig, params object? [] args)
		{
			target = Unwrap (target);
			if (PeerOf (target) is Java.Lang.Object peer && IsUserType (peer.GetType ()) && Callback (peer.GetType (), name, sig) is Delegate callback)
				return CallBack (callback, target, sig, args);
			return CallJava (target, name, sig, args);
		}

		internal static object? CallJava (object target, string name, string sig, object? [] args)
		{
			if (target is ManagedObject)
				throw new MissingMethodException ($"The managed peer of {PeerOf (target)?.GetType ()} has no {name}{sig}.");
			var method = FindMember (target.GetType (), name, sig, false);
			return Invoke (method, target, args);
		}

		internal static object? CallStatic (Type type, string name, string sig, object? [] args) => Invoke (FindMember (type, name, sig, true), null, args);

		internal static object Construct (Type type, string sig, object? [] args) => Invoke (FindMember (type, "<init>", sig, false), null, args)!;

		static MethodBase FindMember (Type type, string name, string sig, bool isStatic)
		{
			var key = (type, name, sig);
			lock (gate)
				if (members.TryGetValue (key, out var known))
					return known;
			// Unlike JNI, which matches a method by its exact descriptor, this ignores the return
			// descriptor and takes the C# overload with the same parameter count and the most
			// exactly matching types. For example, for (Ljava/lang/String;I)V, a method (string,
			// int) scores 2 and beats (object, int), which scores 1.
			var ps = Params (sig).Select (MapType).ToArray ();
			var all = name == "<init>" ? type.GetConstructors ()
				: type.GetMethods (BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance)).Where (m => m.Name == name).Cast<MethodBase> ();
			MethodBase? best = null;
			int bestScore = -1;
			foreach (var m in all) {
				var mp = m.GetParameters ();
				if (mp.Length != ps.Length)
					continue;
				int score = 0;
				bool fits = true;
				// An exact type scores; a parameter declared object takes any reference.
				for (int i = 0; i < ps.Length && fits; i++)
					if (mp [i].ParameterType == ps [i])
						score++;
					else
						fits = mp [i].ParameterType == typeof (object) && !ps [i].IsValueType;
				if (fits && score > bestScore)
					(best, bestScore) = (m, score);
			}
			best = best ?? throw new MissingMethodException ($"No Java method {JavaName (type)}.{name}{sig}.");
			lock (gate)
				members [key] = best;
			return best;
		}

		static object? Invoke (MethodBase method, object? target, object? [] args)
		{
			var ps = method.GetParameters ();
			var values = new object? [args.Length];
			for (int i = 0; i < args.Length; i++) {
				var a = args [i];
				var type = ps [i].ParameterType;
				values [i] = a == null || type.IsInstanceOfType (a) ? a
					: type.IsInterface ? ProxyFor (a, type)
					: throw new InvalidCastException ($"{JavaName (a.GetType ())} cannot be cast to {JavaName (type)}.");
			}
			try {
				// Exceptions from the Java-side C# code are rethrown as they are, such as a
				// TimeoutException for java/net/SocketTimeoutException. They do not become the
				// Java.Lang.Throwable subclasses that Mono.Android raises.
				return method is ConstructorInfo c ? c.Invoke (values) : method.Invoke (target, values);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			}
		}

		// The connector of the member that a caller's class overrides, or of the bound interface member it implements.
		static Delegate? Callback (Type type, string name, string sig)
		{
			var key = (type, name, sig);
			lock (gate)
				if (callbacks.TryGetValue (key, out var known))
					return known;
			Delegate? found = null;
			foreach (var m in type.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				var b = m.GetBaseDefinition ();
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (r?.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector) && IsUserType (m.DeclaringType!)) {
					found = Connect (b.DeclaringType!, r.Connector);
					break;
				}
			}
			if (found == null)
				foreach (var m in type.GetInterfaces ().SelectMany (i => i.GetMethods ())) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r?.Name == name && r.Signature == sig && !string.IsNullOrEmpty (r.Connector)) {
						found = Connect (m.DeclaringType!, r.Connector);
						break;
					}
				}
			lock (gate)
				callbacks [key] = found;
			return found;
		}

		// "GetXxxHandler" on the declaring type, or "GetXxxHandler:Type, Assembly".
		static Delegate Connect (Type declaring, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1], true)! : declaring;
			var getter = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException ($"No connector {connector} on {type}.");
			return (Delegate) getter.Invoke (null, null)!;
		}

		static object? CallBack (Delegate callback, object target, string sig, object? [] args)
		{
			var ps = Params (sig);
			var locals = new List<IntPtr> ();
			IntPtr Local (object? o)
			{
				var h = NewRef (o, false);
				locals.Add (h);
				return h;
			}
			var values = new object? [ps.Length + 2];
			// The JNIEnv pointer that a real VM passes first to an n_ callback is always
			// IntPtr.Zero here.
			values [0] = IntPtr.Zero;
			values [1] = Local (target);
			for (int i = 0; i < ps.Length; i++)
				values [i + 2] = IsRef (ps [i]) ? Local (args [i]) : args [i];
			try {
				var result = callback.DynamicInvoke (values);
				if (!IsRef (ReturnOf (sig)))
					return result;
				var handle = (IntPtr) result!;
				var value = Resolve (handle);
				DeleteRef (handle, false);
				return value;
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				ExceptionDispatchInfo.Throw (e.InnerException);
				throw;
			} finally {
				foreach (var h in locals)
					DeleteRef (h, false);
			}
		}

		// A caller's own object passed where Java code declares a library interface: a proxy whose
		// calls go back through Call.
		static object ProxyFor (object target, Type iface)
		{
			lock (gate) {
				foreach (var (proxy, t) in proxies)
					if (t == target && iface.IsInstanceOfType (proxy))
						return proxy;
				var made = DispatchProxy.Create (iface, typeof (PeerProxy));
				((PeerProxy) made).Target = target;
				proxies [made] = target;
				return made;
			}
		}

		static object Unwrap (object target)
		{
			lock (gate)
				return proxies.TryGetValue (target, out var t) ? t : target;
		}

		public class PeerProxy : DispatchProxy {
			internal object Target = null!;

			// A Java-side collection that holds this proxy finds the caller's object in it.
			public override bool Equals (object? obj) => ReferenceEquals (obj, Target) || obj is PeerProxy p && ReferenceEquals (p.Target, Target);
			public override int GetHashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (Target);

			protected override object? Invoke (MethodInfo? method, object? []? args) =>
				Call (Target, method!.Name, "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + Descriptor (method.ReturnType), args ?? []);
		}
	}
}
