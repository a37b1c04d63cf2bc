// Stand-in for the parts of Mono.Android's Android.Runtime that the binding uses: attributes, handles,
// JNI values, and the wrappers of java.util.Collection and java.util.Map (here a copy of the items).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// In this stub the delegate is returned unchanged, unlike Mono.Android, which wraps it so
		/// that a managed exception is passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class Extensions {
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance == null ? null : instance as TResult ?? (TResult) JNIEnv.GetObject (instance.Handle, typeof (TResult));
	}

	public class JavaCollection<T> : List<T> {

		JavaCollection (IEnumerable<T> items) : base (items) {}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewRef (new JavaCollection<T> (items));

		public static JavaCollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JNIEnv.Get (handle) is IEnumerable items ? new JavaCollection<T> (items.Cast<object> ().Select (item => (T) JNIEnv.ToManaged (item, typeof (T)))) : null;
	}

	public class JavaDictionary<K, V> : Dictionary<K, V> {

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) =>
			items == null ? IntPtr.Zero : JNIEnv.NewRef (items.ToDictionary (item => JNIEnv.ToJava (item.Key), item => JNIEnv.ToJava (item.Value)));

		public static JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (!(JNIEnv.Get (handle) is IDictionary map))
				return null;
			var result = new JavaDictionary<K, V> ();
			foreach (DictionaryEntry entry in map)
				result [(K) JNIEnv.ToManaged (entry.Key, typeof (K))] = (V) JNIEnv.ToManaged (entry.Value, typeof (V));
			return result;
		}
	}
}
