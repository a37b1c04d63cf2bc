/*
 * Binds two Java interfaces. The first is a holder that exposes a Container, can refresh it and
 * accepts a listener. The second is that listener, which is called with a holder and a version
 * string. Each interface has an invoker that wraps a Java object and calls it through JNI, plus
 * static n_ callbacks with cached delegates that route Java calls into managed implementations. A
 * managed listener given to SetContainerAvailableListener is passed to Java as a JValue. When Java
 * calls onContainerAvailable on that listener, its callback turns the holder and version back into
 * managed values.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Tagmanager {

	/// <summary>
	/// The holder also inherits IReleasable and IResult, so it can be used as a result object that
	/// can be released; this file binds only the members declared here.
	/// </summary>
	[Register ("com/google/android/gms/tagmanager/ContainerHolder", "", "Android.Gms.Tagmanager.IContainerHolderInvoker")]
	public interface IContainerHolder : Android.Gms.Common.Apis.IReleasable, Android.Gms.Common.Apis.IResult, IJavaObject, IDisposable {

		/// <summary>
		/// This is a read-only property bound to getContainer.
		/// </summary>
		Container Container {
			[Register ("getContainer", "()Lcom/google/android/gms/tagmanager/Container;", "GetGetContainerHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
			get;
		}

		[Register ("refresh", "()V", "GetRefreshHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Refresh ();

		[Register ("setContainerAvailableListener", "(Lcom/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener;)V", "GetSetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_Handler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
		void SetContainerAvailableListener (IContainerHolderContainerAvailableListener listener);
	}

	/// <summary>
	/// Wraps an existing Java holder object so its methods can be called from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/ContainerHolder", DoNotGenerateAcw=true)]
	internal class IContainerHolderInvoker : global::Java.Lang.Object, IContainerHolder {

		/// <summary>
		/// Holder interface class, found once at type initialization; Validate tests handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/ContainerHolder");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, so a mismatched handle throws before the base class takes it. The
		/// object's runtime class is then kept as a global reference for method lookups, and the
		/// local one is dropped.
		/// </summary>
		public IContainerHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IContainerHolder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IContainerHolder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.ContainerHolder"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released at most once, because it is zeroed right after
		/// the delete.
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
			get { return typeof (IContainerHolderInvoker); }
		}

		/// <summary>
		/// Each delegate is built on first request and then reused for every registration.
		/// </summary>
		static Delegate cb_getContainer;
		static Delegate GetGetContainerHandler ()
		{
			if (cb_getContainer == null)
				cb_getContainer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainer);
			return cb_getContainer;
		}

		/// <summary>
		/// The holder's container is returned to the Java caller as a new local reference.
		/// </summary>
		static IntPtr n_GetContainer (IntPtr jnienv, IntPtr native__this)
		{
			IContainerHolder __this = global::Java.Lang.Object.GetObject<IContainerHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Container);
		}

		static Delegate cb_refresh;
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// The callback borrows the holder handle and then calls the managed Refresh.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			IContainerHolder __this = global::Java.Lang.Object.GetObject<IContainerHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Refresh ();
		}

		static Delegate cb_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_;
		static Delegate GetSetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_Handler ()
		{
			if (cb_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_ == null)
				cb_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_);
			return cb_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_;
		}

		/// <summary>
		/// The listener handle is resolved to the managed interface while borrowing, not owning,
		/// the Java reference.
		/// </summary>
		static void n_SetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			IContainerHolder __this = global::Java.Lang.Object.GetObject<IContainerHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IContainerHolderContainerAvailableListener listener = global::Java.Lang.Object.GetObject<IContainerHolderContainerAvailableListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetContainerAvailableListener (listener);
		}

		/// <summary>
		/// Refresh takes no arguments and returns nothing, so only the method ID needs caching.
		/// </summary>
		IntPtr id_refresh;
		public unsafe void Refresh ()
		{
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			JNIEnv.CallVoidMethod (Handle, id_refresh);
		}

		/// <summary>
		/// The listener crosses as an object JValue; no temporary reference is created, so nothing
		/// is deleted afterwards.
		/// </summary>
		IntPtr id_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_;
		public unsafe void SetContainerAvailableListener (IContainerHolderContainerAvailableListener listener)
		{
			if (id_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_ == IntPtr.Zero)
				id_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_ = JNIEnv.GetMethodID (class_ref, "setContainerAvailableListener", "(Lcom/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_, new JValue (listener));
		}

		/// <summary>
		/// The result is taken with TransferLocalRef, so the Container wrapper owns the returned
		/// local reference and none is left in the frame.
		/// </summary>
		IntPtr id_getContainer;
		public unsafe global::Android.Gms.Tagmanager.Container Container {
			get {
				if (id_getContainer == IntPtr.Zero)
					id_getContainer = JNIEnv.GetMethodID (class_ref, "getContainer", "()Lcom/google/android/gms/tagmanager/Container;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (JNIEnv.CallObjectMethod (Handle, id_getContainer), JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// This is the listener side: Java calls onContainerAvailable with the holder and a version
	/// string.
	/// </summary>
	[Register ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener", "", "Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker")]
	public interface IContainerHolderContainerAvailableListener : IJavaObject, IDisposable {

		[Register ("onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V", "GetOnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_Handler:Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void OnContainerAvailable (IContainerHolder containerHolder, string containerVersion);
	}

	/// <summary>
	/// Wraps a Java listener object so managed code can call its onContainerAvailable.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener", DoNotGenerateAcw=true)]
	internal class IContainerHolderContainerAvailableListenerInvoker : global::Java.Lang.Object, IContainerHolderContainerAvailableListener {

		/// <summary>
		/// Listener interface class, resolved once and used only in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener");

		IntPtr class_ref;

		/// <summary>
		/// The constructor validates the handle and then keeps a global reference to the object's
		/// runtime class, releasing the temporary local reference.
		/// </summary>
		public IContainerHolderContainerAvailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new IContainerHolderContainerAvailableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IContainerHolderContainerAvailableListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.ContainerHolder.ContainerAvailableListener"));
			return handle;
		}

		/// <summary>
		/// The global class reference is released only once, then zeroed before the base cleanup
		/// runs.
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
			get { return typeof (IContainerHolderContainerAvailableListenerInvoker); }
		}

		/// <summary>
		/// The delegate is created lazily on first request and cached for reuse.
		/// </summary>
		static Delegate cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		static Delegate GetOnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_Handler ()
		{
			if (cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ == null)
				cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_);
			return cb_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		}

		/// <summary>
		/// Both handles are borrowed from Java. The holder becomes an IContainerHolder and the
		/// version becomes a managed string before the managed listener runs.
		/// </summary>
		static void n_OnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerHolder, IntPtr native_containerVersion)
		{
			IContainerHolderContainerAvailableListener __this = global::Java.Lang.Object.GetObject<IContainerHolderContainerAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IContainerHolder containerHolder = global::Java.Lang.Object.GetObject<IContainerHolder> (native_containerHolder, JniHandleOwnership.DoNotTransfer);
			string containerVersion = JNIEnv.GetString (native_containerVersion, JniHandleOwnership.DoNotTransfer);
			__this.OnContainerAvailable (containerHolder, containerVersion);
		}

		/// <summary>
		/// The version string is the only argument that needs a temporary Java string, and it is
		/// deleted after the call. The holder crosses as its existing handle.
		/// </summary>
		IntPtr id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_;
		public unsafe void OnContainerAvailable (IContainerHolder containerHolder, string containerVersion)
		{
			if (id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ == IntPtr.Zero)
				id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V");
			IntPtr native_containerVersion = JNIEnv.NewString (containerVersion);
			JNIEnv.CallVoidMethod (Handle, id_onContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_, new JValue (containerHolder), new JValue (native_containerVersion));
			JNIEnv.DeleteLocalRef (native_containerVersion);
		}
	}
}
