/*
 * Exposes a Java exception-parser class to C# through JNI, so C# code can call it and C#
 * subclasses can override its methods. Each public method looks up and caches a Java method ID on
 * first use, packs its arguments into a stack-allocated JValue array and calls into Java. The
 * reverse path runs through the static n_ callbacks: the Register attribute on each method names a
 * Get…Handler method, whose delegate lets Java reach the C# override. All cached class handles,
 * method IDs and delegates are static, so every instance shares them.
 */
using System;
using System.Collections.Generic;

using Java.Interop;
using Android.Runtime;
using Android.Content;
using Android.Gms.Analytics;
using Java.Lang;

namespace Android.Gms.Analytics {

	/// <summary>
	/// DoNotGenerateAcw maps this type onto the existing Java class named here, so no separate Java
	/// callable wrapper is generated for the type itself.
	/// </summary>
	[Register ("com/google/android/gms/analytics/StandardExceptionParser", DoNotGenerateAcw=true)]
	public class StandardExceptionParser : Java.Lang.Object, IExceptionParser {

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it; zero means it has not
		/// been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected StandardExceptionParser (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument, so the class is
				// resolved once and every later read reuses it.
				return JNIEnv.FindClass ("com/google/android/gms/analytics/StandardExceptionParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared against GetType() in each method to pick
		/// virtual or nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StandardExceptionParser); }
		}

		/// <summary>
		/// Constructor method ID, resolved lazily in the constructor below and then reused.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_util_Collection_;

		[Register(".ctor", "(Landroid/content/Context;Ljava/util/Collection;)V", "")]
		public unsafe StandardExceptionParser(Android.Content.Context context, System.Collections.Generic.ICollection<string> additionalPackages)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, for example when Java
			// created the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the C# collection into a new Java collection local reference; the finally
			// block deletes it once the Java constructor has run.
			IntPtr native_additionalPackages = JavaCollection<string>.ToLocalJniHandle (additionalPackages);
			try {
				JValue* __args = stackalloc JValue [2];
				// A null context is passed to Java as a null reference.
				__args [0] = new JValue (context == null ? IntPtr.Zero : context.Handle);
				__args [1] = new JValue (native_additionalPackages);

				// For a C# subclass, Java must instantiate the generated subclass peer rather than
				// this class, so that Java calls to overridden methods reach the C# overrides.
				if (GetType () != typeof (StandardExceptionParser)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/util/Collection;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __args);
					return;
				}

				// Exact type: the Java object is created directly from this class with the cached
				// constructor ID, and the new local reference is handed to this wrapper.
				if (id_ctor_Landroid_content_Context_Ljava_util_Collection_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/util/Collection;)V");
				SetHandle (JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __args);
			} finally {
				// Runs on both constructor paths and on failure, so the temporary collection
				// reference never leaks.
				JNIEnv.DeleteLocalRef (native_additionalPackages);
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-C# callback, created at most once per process and then
		/// returned on every request.
		/// </summary>
		static Delegate cb_getBestStackTraceElement_Ljava_lang_Throwable_;

		/// <summary>
		/// The Register attribute on GetBestStackTraceElement names this method, and the runtime
		/// calls it when registering native methods for a Java subclass peer.
		/// </summary>
		static Delegate GetGetBestStackTraceElement_Ljava_lang_Throwable_Handler () {
			if (cb_getBestStackTraceElement_Ljava_lang_Throwable_ == null)
				cb_getBestStackTraceElement_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBestStackTraceElement_Ljava_lang_Throwable_);

			return cb_getBestStackTraceElement_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Java calls this when its subclass peer runs the method. The references belong to the
		/// Java caller, so they are wrapped with DoNotTransfer, and the call goes through the
		/// virtual C# method to reach any override.
		/// </summary>
		static IntPtr n_GetBestStackTraceElement_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			StandardExceptionParser __this = Java.Lang.Object.GetObject<StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a fresh local reference that the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.GetBestStackTraceElement (p0));
		}

		static IntPtr id_getBestStackTraceElement_Ljava_lang_Throwable_;

		[Register("getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;", "GetGetBestStackTraceElement_Ljava_lang_Throwable_Handler")]
		public virtual unsafe StackTraceElement GetBestStackTraceElement (Java.Lang.Throwable throwable)
		{
			// A zero ID means the method has not been looked up yet; the ID is then cached for
			// every instance.
			if (id_getBestStackTraceElement_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getBestStackTraceElement_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (throwable);
				// With the exact type, a normal virtual Java call is made. A subclass uses a
				// nonvirtual call against this Java class instead, because a C# override that
				// calls base would otherwise dispatch back to the Java override and recurse
				// forever.
				if (GetType () == ThresholdType)
					try {
						// TransferLocalRef makes the returned wrapper own the local reference that
						// CallObjectMethod produced.
						return Java.Lang.Object.GetObject<Java.Lang.StackTraceElement> (JNIEnv.CallObjectMethod  (Handle, id_getBestStackTraceElement_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				else
					try {
						return Java.Lang.Object.GetObject<Java.Lang.StackTraceElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Gms.Analytics.StandardExceptionParser.id_getBestStackTraceElement_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate cache for GetCause, filled the same way as the one above.
		/// </summary>
		static Delegate cb_getCause_Ljava_lang_Throwable_;

		static Delegate GetGetCause_Ljava_lang_Throwable_Handler () {
			if (cb_getCause_Ljava_lang_Throwable_ == null)
				cb_getCause_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCause_Ljava_lang_Throwable_);

			return cb_getCause_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Same bridging as the stack-trace callback: the Java arguments are wrapped without taking
		/// ownership, and the C# result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetCause_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_throwable)
		{
			StandardExceptionParser __this = Java.Lang.Object.GetObject<StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetCause (p0));
		}

		static IntPtr id_getCause_Ljava_lang_Throwable_;

		[Register("getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", "GetGetCause_Ljava_lang_Throwable_Handler")]
		public virtual unsafe Java.Lang.Throwable GetCause (Java.Lang.Throwable throwable)
		{
			// Resolved lazily on first call, as with every method ID in this class.
			if (id_getCause_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getCause_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (throwable);
				// Same virtual or nonvirtual choice as GetBestStackTraceElement, for the same
				// reason.
				if (GetType () == ThresholdType)
					try {
						return Java.Lang.Object.GetObject<Java.Lang.Throwable> (JNIEnv.CallObjectMethod  (Handle, id_getCause_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				else
					try {
						return Java.Lang.Object.GetObject<Java.Lang.Throwable> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Gms.Analytics.StandardExceptionParser.id_getCause_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
			} finally {
			}
		}

		static Delegate cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;

		static Delegate GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler () {
			if (cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_);

			return cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// This two-argument overload receives the thread name first and the throwable second; the
		/// three-argument overload below uses a different order.
		/// </summary>
		static IntPtr n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_threadName, IntPtr native_throwable)
		{
			StandardExceptionParser __this = Java.Lang.Object.GetObject<StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a C# string without taking ownership of the caller's
			// reference.
			string p0 = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p1 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new Java string local reference for the C# result, which is
			// returned to Java.
			return JNIEnv.NewString (__this.GetDescription (p0, p1));
		}

		static IntPtr id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;

		[Register("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public virtual unsafe string GetDescription (string threadName, Java.Lang.Throwable throwable)
		{
			if (id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;");
			// The thread name needs a temporary Java string; the finally block deletes it on both
			// the success and the failure path.
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_threadName);
				__args [1] = new JValue (throwable);
				// The returned Java string is copied to C#, and TransferLocalRef releases its
				// local reference after the copy.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Gms.Analytics.StandardExceptionParser.id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_threadName);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument getDescription overload.
		/// </summary>
		static Delegate cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;

		static Delegate GetGetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_Handler () {
			if (cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ == null)
				cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_);

			return cb_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;
		}

		/// <summary>
		/// The arguments arrive as cause, element and thread name, the reverse of the two-argument
		/// overload's string-first order, and are passed to the C# override in that same order.
		/// </summary>
		static IntPtr n_GetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_cause, IntPtr native_element, IntPtr native_threadName)
		{
			StandardExceptionParser __this = Java.Lang.Object.GetObject<StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable p0 = Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_cause, JniHandleOwnership.DoNotTransfer);
			Java.Lang.StackTraceElement p1 = Java.Lang.Object.GetObject<Java.Lang.StackTraceElement> (native_element, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDescription (p0, p1, p2));
		}

		static IntPtr id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_;

		[Register("getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_Handler")]
		public virtual unsafe string GetDescription (Java.Lang.Throwable cause, Java.Lang.StackTraceElement element, string threadName)
		{
			// This is a separate method ID from the two-argument overload, because JNI resolves
			// overloads by their full signature.
			if (id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ == IntPtr.Zero)
				id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;");
			// Temporary Java string for the thread name, deleted in the finally block after the
			// call.
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (cause);
				__args [1] = new JValue (element);
				__args [2] = new JValue (native_threadName);
				// Same dispatch choice as the other methods. The result string is copied and its
				// local reference released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, Android.Gms.Analytics.StandardExceptionParser.id_getDescription_Ljava_lang_Throwable_Ljava_lang_StackTraceElement_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_threadName);
			}
		}

		/// <summary>
		/// Delegate cache for the setIncludedPackages callback, whose Action signature reflects the
		/// void return.
		/// </summary>
		static Delegate cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;

		static Delegate GetSetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_Handler () {
			if (cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ == null)
				cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_);

			return cb_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the Java collection as a C# ICollection without taking ownership, then forwards to
		/// the virtual method so that any C# override runs.
		/// </summary>
		static void n_SetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_additionalPackages)
		{
			StandardExceptionParser __this = Java.Lang.Object.GetObject<StandardExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Android.Content.Context p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.ICollection<string> p1 = JavaCollection<string>.FromJniHandle (native_additionalPackages, JniHandleOwnership.DoNotTransfer);
			__this.SetIncludedPackages (p0, p1);
		}

		static IntPtr id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_;

		[Register("setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V", "GetSetIncludedPackages_Landroid_content_Context_Ljava_util_Collection_Handler")]
		public virtual unsafe void SetIncludedPackages (Android.Content.Context context, System.Collections.Generic.ICollection<string> additionalPackages)
		{
			// Cached ID for setIncludedPackages, which shares its parameter signature with the
			// constructor.
			if (id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ == IntPtr.Zero)
				id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V");
			// A fresh Java copy of the collection, valid only for this call and deleted in the
			// finally block.
			IntPtr native_additionalPackages = JavaCollection<string>.ToLocalJniHandle (additionalPackages);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_additionalPackages);
				// A void call, so there is no result to convert, but the virtual or nonvirtual
				// choice is the same as in the other methods.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, Android.Gms.Analytics.StandardExceptionParser.id_setIncludedPackages_Landroid_content_Context_Ljava_util_Collection_, __args);
			} finally {
				// Deletes the temporary collection reference, even when the Java call fails.
				JNIEnv.DeleteLocalRef (native_additionalPackages);
			}
		}

	}
}
