// Stand-in for Mono.Android's JNIEnv and the Java VM behind it.
// Java objects are plain C# objects in a handle table: one handle an object, 0 for null; strings are C# strings.
// A Java class is the C# type of this assembly named as the Java class, '/' read as '.', '$' as '+', case aside;
// its methods are those that carry [Register (name, signature)]. An object made in managed code from a type that
// is not itself a bound class is its own Java object (its generated Java class), and a virtual call of a method
// that it overrides or implements reaches it through the connector of that method's [Register].
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Java.Interop;

namespace Android.Runtime {

	public static class JNIEnv {

		const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (objects) {
				if (!handles.TryGetValue (value, out var handle)) {
					handles [value] = handle = new IntPtr (handles.Count + 1);
					objects [handle] = value;
				}
				return handle;
			}
		}

		internal static object Get (IntPtr handle)
		{
			lock (objects)
				return handle == IntPtr.Zero ? null : objects [handle];
		}

		internal static void SetPeer (IntPtr handle, IJavaObject peer)
		{
			lock (objects)
				if (handle != IntPtr.Zero)
					peers.TryAdd (handle, peer);
		}

		static IJavaObject Peer (IntPtr handle)
		{
			lock (objects)
				return peers.GetValueOrDefault (handle);
		}

		internal static string JavaName (Type type) =>
			type == typeof (string) ? "java/lang/String" : Regex.Replace (type.FullName, @"^[^+\[]*\.", ns => ns.Value.ToLowerInvariant ()).Replace ('.', '/').Replace ('+', '$');

		internal static object ToJava (object value) => value is IJavaObject peer ? Get (peer.Handle) : value;

		internal static object ToManaged (object value, Type type) => value == null || type.IsInstanceOfType (value) ? value : GetObject (NewRef (value), type);

		// Java.Lang.Object.GetObject: the peer made for the handle, else one of the type that the registered
		// packages map its Java class to, else for an interface the invoker that its [Register] names, else the type asked for.
		internal static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = Peer (handle);
			if (type.IsInstanceOfType (peer))
				return peer;
			var managed = TypeManager.GetJavaToManagedType (JavaName (Get (handle).GetType ()));
			if (managed == null || !type.IsAssignableFrom (managed))
				managed = type.IsInterface ? type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector.Replace ('/', '+'), true) : type;
			return Activator.CreateInstance (managed, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		public static IntPtr FindClass (string classname) => NewRef (typeof (JNIEnv).Assembly.GetType (classname.Replace ('/', '.').Replace ('$', '+'), true, true));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) =>
			cachedJniClassHandle == IntPtr.Zero ? cachedJniClassHandle = FindClass (classname) : cachedJniClassHandle;

		public static IntPtr GetObjectClass (IntPtr jobject) => NewRef (Get (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass)
		{
			var type = (Type) Get (jclass);
			var value = Get (jobject);
			return type.IsInstanceOfType (value) || value.GetType ().GetInterfaces ().Any (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name == JavaName (type));
		}

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaName (Get (jobject).GetType ()).Replace ('/', '.');

		/// <summary>
		/// Returns the same handle and makes no new reference, unlike JNI, whose NewGlobalRef gives
		/// a separate global reference that must be deleted later.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		/// <summary>
		/// Frees nothing, so a handle stays usable after it is deleted, unlike JNI, where a deleted
		/// reference may no longer be used.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) {}

		public static void DeleteLocalRef (IntPtr jobject) {}

		public static IntPtr NewString (string text) => NewRef (text);

		/// <summary>
		/// The transfer argument is ignored, unlike Mono.Android, which releases a transferred
		/// reference after reading the string.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) Get (value);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var type = (Type) Get (kls);
			return NewRef (FindMethod (type, name, signature) ?? throw new MissingMethodException (JavaName (type), name + signature));
		}

		/// <summary>
		/// Finds instance methods as well, unlike JNI, whose GetStaticMethodID finds only static
		/// ones.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		static MethodBase FindMethod (Type type, string name, string signature) =>
			type.GetInterfaces ().Prepend (type).SelectMany (t => t.GetMembers (All)).OfType<MethodBase> ().FirstOrDefault (m => Is (m, name, signature));

		static bool Is (MethodBase method, string name, string signature) =>
			method.GetCustomAttribute<RegisterAttribute> () is RegisterAttribute java && java.Name == name && java.Signature == signature;

		static string Signature (IntPtr jmethod) => ((MethodBase) Get (jmethod)).GetCustomAttribute<RegisterAttribute> ().Signature;

		// One letter a parameter between the parentheses, then the return kind; arrays and classes are 'L'.
		static string Kinds (string signature) =>
			string.Concat (Regex.Matches (signature, @"\[*(L[^;]+;|.)").Select (m => m.Value [0] == '[' ? 'L' : m.Value [0]));

		static unsafe JValue[] Args (IntPtr jmethod, JValue* args) => new ReadOnlySpan<JValue> (args, Kinds (Signature (jmethod)).IndexOf (')') - 1).ToArray ();

		static object Call (IntPtr jobject, IntPtr jmethod, bool nonvirtual, JValue[] args)
		{
			string kinds = Kinds (Signature (jmethod));
			return Invoke (Get (jobject), (MethodBase) Get (jmethod), nonvirtual, args.Select ((a, i) => kinds [i + 1] switch {
				'Z' => (object) a.z,
				'I' => a.i,
				_ => Get (a.l),
			}).ToArray ());
		}

		// The Java side calling a method of a Java object, virtually.
		internal static object CallJava (object self, string name, string signature, params object[] args) =>
			Invoke (self, FindMethod (self.GetType (), name, signature), false, args);

		static object Invoke (object self, MethodBase method, bool nonvirtual, object[] args)
		{
			var java = method.GetCustomAttribute<RegisterAttribute> ();
			IntPtr handle = NewRef (self);
			var peer = Peer (handle);
			var connector = nonvirtual || peer == null ? null : Override (peer.GetType (), java.Name, java.Signature);
			if (connector == null)
				return method is ConstructorInfo ctor ? ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, args, null)
					: method.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);
			string kinds = Kinds (java.Signature);
			var native = args.Select ((a, i) => kinds [i + 1] == 'L' ? NewRef (a) : a).Prepend (handle).Prepend (IntPtr.Zero).ToArray ();
			var result = connector.Method.Invoke (connector.Target, BindingFlags.DoNotWrapExceptions, null, native, null);
			return kinds [^1] == 'L' ? Get ((IntPtr) result) : result;
		}

		// The handler of the method with that name and signature that a type made in managed code overrides or implements.
		static Delegate Override (Type type, string name, string signature)
		{
			static bool Bound (Type t) => t.IsDefined (typeof (RegisterAttribute), false);
			foreach (var i in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (i);
				for (int k = 0; k < map.InterfaceMethods.Length; k++)
					if (Is (map.InterfaceMethods [k], name, signature) && !Bound (map.TargetMethods [k].DeclaringType))
						return Connector (map.InterfaceMethods [k]);
			}
			var method = type.GetMethods (All).FirstOrDefault (m => !Bound (m.DeclaringType) && Is (m.GetBaseDefinition (), name, signature));
			return method == null ? null : Connector (method.GetBaseDefinition ());
		}

		static Delegate Connector (MethodInfo registered)
		{
			var parts = registered.GetCustomAttribute<RegisterAttribute> ().Connector.Split (':');
			var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : registered.DeclaringType;
			return (Delegate) type.GetMethod (parts [0], All).Invoke (null, null);
		}

		public static unsafe IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* args) => NewRef (Call (IntPtr.Zero, jmethod, true, Args (jmethod, args)));

		/// <summary>
		/// The constructor runs at once through NewObject and FinishCreateInstance does nothing,
		/// unlike Mono.Android, where StartCreateInstance only allocates the object and
		/// FinishCreateInstance runs the constructor.
		/// </summary>
		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			while (!type.IsDefined (typeof (RegisterAttribute), false))
				type = type.BaseType;
			IntPtr kls = FindClass (type.GetCustomAttribute<RegisterAttribute> ().Name);
			return NewObject (kls, GetMethodID (kls, "<init>", jniCtorSignature), constructorParameters);
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, JValue* constructorParameters) {}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] args) => NewRef (Call (IntPtr.Zero, jmethod, true, args));

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => NewRef (Call (jobject, jmethod, false, args));

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => CallObjectMethod (jobject, jmethod, Args (jmethod, args));

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => NewRef (Call (jobject, jmethod, true, args));

		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) =>
			CallNonvirtualObjectMethod (jobject, jclass, jmethod, Args (jmethod, args));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => Call (jobject, jmethod, false, args);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args) => CallVoidMethod (jobject, jmethod, Args (jmethod, args));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => Call (jobject, jmethod, true, args);

		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) =>
			CallNonvirtualVoidMethod (jobject, jclass, jmethod, Args (jmethod, args));

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (bool) Call (jobject, jmethod, false, args);

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (bool) Call (jobject, jmethod, true, args);

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (int) Call (jobject, jmethod, false, args);

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (long) Call (jobject, jmethod, false, args);

		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (long) Call (jobject, jmethod, true, args);

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] args) => (double) Call (jobject, jmethod, false, args);

		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => (double) Call (jobject, jmethod, true, args);
	}
}
