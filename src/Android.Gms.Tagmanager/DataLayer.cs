/*
 * Managed peer of the Java DataLayer class: class_ref passes java_class_handle by reference to
 * JNIEnv.FindClass so the lookup can fill and reuse it, and ThresholdClass and ThresholdType
 * report that class and this type to the base binding.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Tagmanager {

	[Register ("com/google/android/gms/tagmanager/DataLayer", DoNotGenerateAcw = true)]
	public partial class DataLayer : Java.Lang.Object {

		internal static IntPtr java_class_handle;

		protected DataLayer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/tagmanager/DataLayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (DataLayer); }
		}
	}
}
