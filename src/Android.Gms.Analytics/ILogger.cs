/*
 * Binds a Java logging interface that has an int log level property and error, info, verbose and
 * warn methods, all marked obsolete through attributes. The interface records each Java method
 * name and signature. ILoggerInvoker forwards managed calls to a wrapped Java object. Static n_
 * callbacks with cached delegates carry Java calls into a managed implementation. Each invoker
 * owns a global reference to its object's class from construction to Dispose, and it caches method
 * IDs per instance on first use.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Analytics {

	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/google/android/gms/analytics/Logger", "", "Android.Gms.Analytics.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable {

		/// <summary>
		/// Maps the getLogLevel and setLogLevel pair to one property; the level is passed as a
		/// plain int with no range check on this side.
		/// </summary>
		int LogLevel {
			[Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
			get;
			[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
			set;
		}

		/// <summary>
		/// The two Error overloads share the Java name error and differ only by signature: one
		/// takes an exception and the other a string. Each needs its own method ID and callback.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("error", "(Ljava/lang/Exception;)V", "GetError_Ljava_lang_Exception_Handler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Error (Java.Lang.Exception exception);

		[Obsolete ("deprecated")]
		[Register ("error", "(Ljava/lang/String;)V", "GetError_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Error (string msg);

		[Obsolete ("deprecated")]
		[Register ("info", "(Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Info (string msg);

		[Obsolete ("deprecated")]
		[Register ("verbose", "(Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Verbose (string msg);

		[Obsolete ("deprecated")]
		[Register ("warn", "(Ljava/lang/String;)V", "GetWarn_Ljava_lang_String_Handler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Warn (string msg);
	}

	/// <summary>
	/// Wraps an existing Java logger; ThresholdClass and ThresholdType report this invoker's class
	/// reference and managed type to the runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/analytics/Logger", DoNotGenerateAcw=true)]
	internal class ILoggerInvoker : global::Java.Lang.Object, ILogger {

		/// <summary>
		/// Logger interface class, looked up once at type initialization and used only to check
		/// handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/analytics/Logger");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so a handle that is not a logger throws
		/// before any ownership is taken. The object's own class is kept as a global reference for
		/// later method lookups, and the temporary local reference is dropped.
		/// </summary>
		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new ILogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.analytics.Logger"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only while it is still set and is then zeroed, so
		/// repeated disposal does no more than the base cleanup.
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
			get { return typeof (ILoggerInvoker); }
		}

		/// <summary>
		/// Each cb_ field holds one delegate that its Get...Handler method creates on first
		/// request, so repeated registration reuses the same delegate.
		/// </summary>
		static Delegate cb_getLogLevel;
		static Delegate GetGetLogLevelHandler ()
		{
			if (cb_getLogLevel == null)
				cb_getLogLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLogLevel);
			return cb_getLogLevel;
		}

		/// <summary>
		/// Each Java-to-managed callback resolves the managed object behind native__this with
		/// DoNotTransfer, because the JNI frame owns that handle, and then forwards to the
		/// interface member.
		/// </summary>
		static int n_GetLogLevel (IntPtr jnienv, IntPtr native__this)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogLevel;
		}

		static Delegate cb_setLogLevel_I;
		static Delegate GetSetLogLevel_IHandler ()
		{
			if (cb_setLogLevel_I == null)
				cb_setLogLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogLevel_I);
			return cb_setLogLevel_I;
		}

		static void n_SetLogLevel_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogLevel = value;
		}

		static Delegate cb_error_Ljava_lang_Exception_;
		static Delegate GetError_Ljava_lang_Exception_Handler ()
		{
			if (cb_error_Ljava_lang_Exception_ == null)
				cb_error_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_Exception_);
			return cb_error_Ljava_lang_Exception_;
		}

		/// <summary>
		/// The exception handle is only borrowed; wrapping it with DoNotTransfer leaves its release
		/// to Java.
		/// </summary>
		static void n_Error_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exception)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Exception exception = global::Java.Lang.Object.GetObject<Java.Lang.Exception> (native_exception, JniHandleOwnership.DoNotTransfer);
			__this.Error (exception);
		}

		static Delegate cb_error_Ljava_lang_String_;
		static Delegate GetError_Ljava_lang_String_Handler ()
		{
			if (cb_error_Ljava_lang_String_ == null)
				cb_error_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_);
			return cb_error_Ljava_lang_String_;
		}

		/// <summary>
		/// The message is copied into a managed string without taking ownership of the Java
		/// reference; the info, verbose and warn callbacks below do the same.
		/// </summary>
		static void n_Error_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Error (msg);
		}

		static Delegate cb_info_Ljava_lang_String_;
		static Delegate GetInfo_Ljava_lang_String_Handler ()
		{
			if (cb_info_Ljava_lang_String_ == null)
				cb_info_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Info_Ljava_lang_String_);
			return cb_info_Ljava_lang_String_;
		}

		static void n_Info_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Info (msg);
		}

		static Delegate cb_verbose_Ljava_lang_String_;
		static Delegate GetVerbose_Ljava_lang_String_Handler ()
		{
			if (cb_verbose_Ljava_lang_String_ == null)
				cb_verbose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Verbose_Ljava_lang_String_);
			return cb_verbose_Ljava_lang_String_;
		}

		static void n_Verbose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Verbose (msg);
		}

		static Delegate cb_warn_Ljava_lang_String_;
		static Delegate GetWarn_Ljava_lang_String_Handler ()
		{
			if (cb_warn_Ljava_lang_String_ == null)
				cb_warn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Warn_Ljava_lang_String_);
			return cb_warn_Ljava_lang_String_;
		}

		static void n_Warn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msg)
		{
			ILogger __this = global::Java.Lang.Object.GetObject<ILogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string msg = JNIEnv.GetString (native_msg, JniHandleOwnership.DoNotTransfer);
			__this.Warn (msg);
		}

		/// <summary>
		/// In the managed-to-Java calls, each method ID is resolved against the object's runtime
		/// class on first use and then kept in an instance field.
		/// </summary>
		IntPtr id_error_Ljava_lang_Exception_;
		public unsafe void Error (Java.Lang.Exception exception)
		{
			if (id_error_Ljava_lang_Exception_ == IntPtr.Zero)
				id_error_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/Exception;)V");
			// The exception is passed as an object argument directly, so no temporary local
			// reference is made or freed.
			JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_Exception_, new JValue (exception));
		}

		IntPtr id_error_Ljava_lang_String_;
		public unsafe void Error (string msg)
		{
			if (id_error_Ljava_lang_String_ == IntPtr.Zero)
				id_error_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;)V");
			// The message becomes a temporary Java string that is deleted right after the call, so
			// local references do not pile up over many log calls in one frame.
			IntPtr native_msg = JNIEnv.NewString (msg);
			JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_String_, new JValue (native_msg));
			JNIEnv.DeleteLocalRef (native_msg);
		}

		IntPtr id_info_Ljava_lang_String_;
		public unsafe void Info (string msg)
		{
			if (id_info_Ljava_lang_String_ == IntPtr.Zero)
				id_info_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "info", "(Ljava/lang/String;)V");
			IntPtr native_msg = JNIEnv.NewString (msg);
			JNIEnv.CallVoidMethod (Handle, id_info_Ljava_lang_String_, new JValue (native_msg));
			JNIEnv.DeleteLocalRef (native_msg);
		}

		IntPtr id_verbose_Ljava_lang_String_;
		public unsafe void Verbose (string msg)
		{
			if (id_verbose_Ljava_lang_String_ == IntPtr.Zero)
				id_verbose_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verbose", "(Ljava/lang/String;)V");
			IntPtr native_msg = JNIEnv.NewString (msg);
			JNIEnv.CallVoidMethod (Handle, id_verbose_Ljava_lang_String_, new JValue (native_msg));
			JNIEnv.DeleteLocalRef (native_msg);
		}

		IntPtr id_warn_Ljava_lang_String_;
		public unsafe void Warn (string msg)
		{
			if (id_warn_Ljava_lang_String_ == IntPtr.Zero)
				id_warn_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "warn", "(Ljava/lang/String;)V");
			IntPtr native_msg = JNIEnv.NewString (msg);
			JNIEnv.CallVoidMethod (Handle, id_warn_Ljava_lang_String_, new JValue (native_msg));
			JNIEnv.DeleteLocalRef (native_msg);
		}

		IntPtr id_getLogLevel;
		IntPtr id_setLogLevel_I;
		/// <summary>
		/// The getter and the setter each cache their own method ID, and the setter passes the int
		/// unchanged as the only argument.
		/// </summary>
		public unsafe int LogLevel {
			get {
				if (id_getLogLevel == IntPtr.Zero)
					id_getLogLevel = JNIEnv.GetMethodID (class_ref, "getLogLevel", "()I");
				// CallIntMethod returns the Java int directly, so no reference handling is needed.
				return JNIEnv.CallIntMethod (Handle, id_getLogLevel);
			}
			set {
				if (id_setLogLevel_I == IntPtr.Zero)
					id_setLogLevel_I = JNIEnv.GetMethodID (class_ref, "setLogLevel", "(I)V");
				JNIEnv.CallVoidMethod (Handle, id_setLogLevel_I, new JValue (value));
			}
		}
	}
}
