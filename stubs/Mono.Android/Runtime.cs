// Stand-in for the parts of Mono.Android's Android.Runtime and of Java.Interop that the bindings call,
// backed by the in-process VM in Vm.cs. Not Mono.Android rebuilt: called members only.
using System.Runtime.InteropServices;
using Java.Interop;
using StandIn;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		// For an interface, the Invoker type; for a member, the handler getter that Java calls reach.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
		TransferGlobalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// Same layout as JniArgumentValue, so the VM reads both alike.
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] IntPtr l;

		public JValue (IntPtr value) => l = value;
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, unlike Mono.Android, which wraps it so that a managed
		/// exception is handled before control goes back to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (global::Java.Lang.ICharSequence? value) =>
			value == null ? IntPtr.Zero : Vm.NewRef (value.Handle != IntPtr.Zero ? Vm.Resolve (value.Handle) : value.ToString (), false);
	}

	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => Vm.NewRef (text, false);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = Vm.Resolve (value)?.ToString ();
			Vm.Release (value, transfer);
			return text;
		}

		public static void DeleteLocalRef (IntPtr value) => Vm.DeleteRef (value, false);

		public static IntPtr NewGlobalRef (IntPtr value) => Vm.NewRef (Vm.Resolve (value), true);

		public static void DeleteGlobalRef (IntPtr value) => Vm.DeleteRef (value, true);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Resolve (value.Handle), false);

		public static IntPtr NewArray (string []? array) => Vm.NewRef (array?.Clone (), false);

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var copy = (Array?) ((Array?) Vm.Resolve (array_ptr))?.Clone ();
			Vm.Release (array_ptr, transfer);
			return copy;
		}

		public static void CopyArray (IntPtr src, string [] dest) => Array.Copy ((Array) Vm.Resolve (src)!, dest, dest.Length);

		public static void CopyArray (string [] src, IntPtr dest) => Array.Copy (src, (Array) Vm.Resolve (dest)!, src.Length);

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Vm.ClassOf (Vm.Resolve (jobject)!), false);

		/// <summary>
		/// The kls argument is ignored and no lookup happens here, unlike JNI's GetMethodID, which
		/// raises NoSuchMethodError for a method the class lacks. In this stub, the name and
		/// signature are matched against the object only when the call is made.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Vm.MethodId (name, signature);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, null);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Vm.NewRef (Vm.CallId (jobject, jmethod, (JniArgumentValue*) parms), false);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Vm.CallId (jobject, jmethod, (JniArgumentValue*) parms)!;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, null);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) Vm.CallId (jobject, jmethod, (JniArgumentValue*) parms)!;

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Vm.IsInstanceOf (Vm.Resolve (obj)!, (Vm.JClass) Vm.Resolve (clazz)!);

		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.JavaName (Vm.Resolve (jobject)!.GetType ()).Replace ('/', '.');
	}
}

namespace Java.Interop {

	public interface IJavaPeerable {
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		/// <summary>
		/// Drops the parameter names, where Java.Interop keeps them in a TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters) {}
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (char value) { this = default; c = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
	}

	public sealed class JniType {
		internal JniType (string name) => PeerReference = new JniObjectReference (Vm.NewRef (Vm.ClassFor (name), true));

		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// Calls by "name.(sig)ret" on the Java class that jniPeerTypeName names.
	/// </summary>
	public class JniPeerMembers {
		readonly string name;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (name);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		Type JavaType => Vm.FindJavaType (name) ?? throw new TypeLoadException ($"No Java class {name}.");

		static (string name, string sig) Split (string encodedMember)
		{
			int dot = encodedMember.IndexOf (".(");
			return (encodedMember [..dot], encodedMember [(dot + 1)..]);
		}

		static JniObjectReference Ref (object? value) => new JniObjectReference (Vm.NewRef (value, false));

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			/// <summary>
			/// The declaringType argument is ignored and the Java constructor always runs here.
			/// Java.Interop instead only allocates the object when declaringType is not the peer
			/// type, and then runs the constructor in FinishCreateInstance.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				Ref (Vm.Construct (members.JavaType, constructorSignature, Vm.ReadArgs (constructorSignature, parameters)));

			// StartCreateInstance already ran the Java constructor.
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) {}

			// The binding type itself dispatches virtually; a managed subclass runs the Java method
			// itself, so an override calling base reaches Java and does not loop.
			object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, bool dispatch)
			{
				var (name, sig) = Split (encodedMember);
				var target = Vm.Resolve (((Android.Runtime.IJavaObject) self).Handle)!;
				var args = Vm.ReadArgs (sig, parameters);
				return dispatch ? Vm.Call (target, name, sig, args) : Vm.CallJava (target, name, sig, args);
			}

			object? Virtual (string id, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (id, self, parameters, self.GetType () == members.ManagedPeerType);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Virtual (encodedMember, self, parameters));
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (encodedMember, self, parameters)!;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Virtual (encodedMember, self, parameters)!;
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, self, parameters, true));
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters, true)!;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters, true)!;
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			object? Invoke (string encodedMember, JniArgumentValue* parameters)
			{
				var (name, sig) = Split (encodedMember);
				return Vm.CallStatic (members.JavaType, name, sig, Vm.ReadArgs (sig, parameters));
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Ref (Invoke (encodedMember, parameters));
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters)!;
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);
		}
	}

	public static class JavaObjectExtensions {
		/// <summary>
		/// The Java-side type is never checked, so a peer of TResult is made anyway. For a class
		/// TResult, Mono.Android throws InvalidCastException when the object is not an instance of
		/// that Java class.
		/// </summary>
		public static TResult? JavaCast<TResult> (this Android.Runtime.IJavaObject? instance) where TResult : class, Android.Runtime.IJavaObject =>
			instance == null ? null : instance as TResult ?? (TResult?) Vm.GetObject (instance.Handle, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (TResult));
	}

	public static class TypeManager {
		public static void RegisterPackages (string [] packages, Converter<string, Type?> [] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				Vm.packages [packages [i]] = lookups [i];
		}

		// A mapping reads "java/Name:Managed.Name"; a nested managed type is written with '/', where
		// the CLR writes '+'.
		public static string? LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			var found = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return found? [prefix.Length..].Replace ('/', '+');
		}
	}
}
