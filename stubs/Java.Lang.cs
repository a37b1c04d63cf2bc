// Stand-in for Mono.Android's Java.Lang.Object, Throwable, Exception and StackTraceElement, Java.Interop.TypeManager,
// Android.Content.Context and Android.OS.Handler. An object of these made in managed code is its own Java object;
// Throwables, stack trace elements, contexts and handlers are made by the host (a test or the example).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {

		public Object ()
		{
			SetHandle (JNIEnv.NewRef (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// This stub ignores the transfer argument, while Mono.Android replaces a transferred local
		/// reference with a global one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			JNIEnv.SetPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// This does nothing in the stub, unlike Mono.Android, where disposing releases the
		/// object's Java reference.
		/// </summary>
		protected virtual void Dispose (bool disposing) {}

		public override string ToString () => JNIEnv.Get (Handle) is var value && value != this ? value.ToString () : base.ToString ();

		public static implicit operator Object (string value) => value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) JNIEnv.GetObject (handle, typeof (T));
	}

	/// <summary>
	/// In this stub Throwable derives from Java.Lang.Object and so cannot be thrown, while in
	/// Mono.Android it derives from System.Exception.
	/// </summary>
	public class Throwable : Object {

		readonly StackTraceElement[] stackTrace;

		public Throwable (string message, Throwable cause = null, params StackTraceElement[] stackTrace)
		{
			Message = message;
			Cause = cause;
			this.stackTrace = stackTrace ?? new StackTraceElement [0];
		}

		public string Message { get; }

		public Throwable Cause { get; }

		public StackTraceElement[] GetStackTrace () => stackTrace;
	}

	public class Exception : Throwable {

		public Exception (string message, Throwable cause = null, params StackTraceElement[] stackTrace) : base (message, cause, stackTrace) {}
	}

	public class StackTraceElement : Object {

		public StackTraceElement (string declaringClass, string methodName, string fileName, int lineNumber)
		{
			ClassName = declaringClass;
			MethodName = methodName;
			FileName = fileName;
			LineNumber = lineNumber;
		}

		public string ClassName { get; }
		public string MethodName { get; }
		public string FileName { get; }
		public int LineNumber { get; }
	}
}

namespace Java.Interop {

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<System.Reflection.Assembly> started = new HashSet<System.Reflection.Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"))?.Substring (javaType.Length + 1).Replace ('/', '+');

		// The runtime's start: each assembly's type registrations, once.
		internal static Type GetJavaToManagedType (string javaType)
		{
			lock (packages) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (started.Add (assembly))
						assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				int slash = javaType.LastIndexOf ('/');
				return slash > 0 && packages.TryGetValue (javaType.Substring (0, slash), out var lookup) ? lookup (javaType) : null;
			}
		}
	}
}

namespace Android.Content {

	public class Context : Java.Lang.Object {

		public Context (string packageName, IDictionary<int, string> rawResources = null)
		{
			PackageName = packageName;
			RawResources = rawResources ?? new Dictionary<int, string> ();
		}

		public string PackageName { get; }

		public IDictionary<int, string> RawResources { get; }
	}
}

namespace Android.OS {

	// Callbacks of the stand-in run on the calling thread, so a handler holds nothing.
	public class Handler : Java.Lang.Object {}
}
