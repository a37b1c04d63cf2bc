using System;
using Android.Runtime;

namespace Android.Gms.Analytics {

	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("com/google/android/gms/analytics/Logger", "", "Android.Gms.Analytics.ILoggerInvoker")]
	public interface ILogger : IJavaObject, IDisposable {

		int LogLevel {
			[Register ("getLogLevel", "()I", "GetGetLogLevelHandler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
			get;
			[Register ("setLogLevel", "(I)V", "GetSetLogLevel_IHandler:Android.Gms.Analytics.ILoggerInvoker, Xamarin.GooglePlayServices.Analytics")]
			set;
		}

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
}
