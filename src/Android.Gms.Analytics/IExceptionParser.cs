/*
 * Binds a Java interface that turns a thread name and a throwable into a description string, so
 * calls can cross in both directions. The interface records the Java method name and signature in
 * its Register attribute. The invoker wraps a Java object that implements the interface, so
 * managed code can call getDescription on it. The static n_ callback, with its cached delegate,
 * lets Java call a managed implementation instead. Each invoker holds a global class reference
 * from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Analytics {

	/// <summary>
	/// Register ties this interface to the Java type and names the invoker used when a Java object
	/// has to be surfaced as this interface.
	/// </summary>
	[Register ("com/google/android/gms/analytics/ExceptionParser", "", "Android.Gms.Analytics.IExceptionParserInvoker")]
	public interface IExceptionParser : IJavaObject, IDisposable {

		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler:Android.Gms.Analytics.IExceptionParserInvoker, Xamarin.GooglePlayServices.Analytics")]
		string GetDescription (string threadName, Java.Lang.Throwable throwable);
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being produced for this class, since it
	/// only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/ExceptionParser", DoNotGenerateAcw=true)]
	internal class IExceptionParserInvoker : global::Java.Lang.Object, IExceptionParser {

		/// <summary>
		/// Class of the interface itself, resolved once when the type initializes; only Validate
		/// uses it, to check that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/analytics/ExceptionParser");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a wrong handle throws
		/// InvalidCastException before the base class takes ownership per transfer. The class
		/// reference comes from the object's runtime class, which may be a concrete implementing
		/// class rather than the interface. The local reference is promoted to a global one so it
		/// outlives this JNI frame, and then the local one is released.
		/// </summary>
		public IExceptionParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IExceptionParser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IExceptionParser> (handle, transfer);
		}

		/// <summary>
		/// The exception message names the object's actual class and the expected interface, which
		/// shows what was passed in place of a parser.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.analytics.ExceptionParser"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only while it is still set and is then zeroed, so
		/// a second Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExceptionParserInvoker); }
		}

		/// <summary>
		/// The delegate is built on first request and cached, so every registration of
		/// getDescription shares one instance.
		/// </summary>
		static Delegate cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		static Delegate GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point when Java calls getDescription on a managed implementation. Every handle is
		/// borrowed from the caller (DoNotTransfer), so none is released here. The managed string
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetDescription_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_threadName, IntPtr native_throwable)
		{
			IExceptionParser __this = global::Java.Lang.Object.GetObject<IExceptionParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string threadName = JNIEnv.GetString (native_threadName, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetDescription (threadName, throwable));
		}

		/// <summary>
		/// The method ID is looked up against the runtime class on the first call and kept per
		/// instance. The thread name becomes a temporary local reference that is deleted after the
		/// call. The returned reference is taken with TransferLocalRef, so converting it to a
		/// managed string also releases it.
		/// </summary>
		IntPtr id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe string GetDescription (string threadName, Java.Lang.Throwable throwable)
		{
			if (id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;");
			IntPtr native_threadName = JNIEnv.NewString (threadName);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_threadName), new JValue (throwable)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_threadName);
			return __ret;
		}
	}
}
