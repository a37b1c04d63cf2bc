using System;
using Android.Runtime;

namespace Android.Gms.Analytics {

	[Register ("com/google/android/gms/analytics/ExceptionParser", "", "Android.Gms.Analytics.IExceptionParserInvoker")]
	public interface IExceptionParser : IJavaObject, IDisposable {

		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "GetGetDescription_Ljava_lang_String_Ljava_lang_Throwable_Handler:Android.Gms.Analytics.IExceptionParserInvoker, Xamarin.GooglePlayServices.Analytics")]
		string GetDescription (string threadName, Java.Lang.Throwable tValue);
	}
}
