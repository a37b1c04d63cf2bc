/*
 * Binds a Java class that has a static factory taking a Context, a data layer getter, a dispatch
 * call, three families of container loads that each return a pending result, and a verbose logging
 * switch. Unlike the interface invokers, this class can be subclassed in managed code. Each
 * instance method checks whether the object is exactly this type; if it is not, the method makes a
 * nonvirtual call on the Java class. Each virtual member also has an n_ callback, so Java can
 * reach a managed override. Method IDs and callback delegates live in static fields filled on
 * first use, and the Java class handle is resolved lazily through class_ref.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Tagmanager {

	[Register ("com/google/android/gms/tagmanager/TagManager", DoNotGenerateAcw = true)]
	public partial class TagManagerClass : Java.Lang.Object {

		/// <summary>
		/// Cached handle for the Java class, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each cb_ field holds the delegate for a Java-to-managed callback, and each id_ field
		/// holds the method ID for a managed-to-Java call. All are static, so every instance shares
		/// them. Null or IntPtr.Zero means the value has not been looked up yet. getInstance has
		/// only an ID field, because a static method gets no callback.
		/// </summary>
		static Delegate cb_getDataLayer;
		static IntPtr id_getDataLayer;
		static Delegate cb_dispatch;
		static IntPtr id_dispatch;
		static IntPtr id_getInstance_Landroid_content_Context_;
		static Delegate cb_loadContainerDefaultOnly_Ljava_lang_String_I;
		static IntPtr id_loadContainerDefaultOnly_Ljava_lang_String_I;
		static Delegate cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
		static IntPtr id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
		static Delegate cb_loadContainerPreferFresh_Ljava_lang_String_I;
		static IntPtr id_loadContainerPreferFresh_Ljava_lang_String_I;
		static Delegate cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
		static IntPtr id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
		static Delegate cb_loadContainerPreferNonDefault_Ljava_lang_String_I;
		static IntPtr id_loadContainerPreferNonDefault_Ljava_lang_String_I;
		static Delegate cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
		static IntPtr id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
		static Delegate cb_setVerboseLoggingEnabled_Z;
		static IntPtr id_setVerboseLoggingEnabled_Z;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// incoming reference.
		/// </summary>
		protected TagManagerClass (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass with the ref argument resolves the class once and keeps it in
		/// java_class_handle, so later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/gms/tagmanager/TagManager", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type that the
		/// nonvirtual call paths below compare against and target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TagManagerClass); }
		}

		/// <summary>
		/// The delegate is created on first request, cached in cb_getDataLayer and reused
		/// afterwards.
		/// </summary>
		static Delegate GetGetDataLayerHandler ()
		{
			if (cb_getDataLayer == null)
				cb_getDataLayer = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetDataLayer));
			return cb_getDataLayer;
		}

		/// <summary>
		/// Runs when Java calls getDataLayer on an object with a managed peer. It forwards to the
		/// property, which may be overridden, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetDataLayer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataLayer);
		}

		/// <summary>
		/// Reads the data layer from the Java object. The method ID for the exact-type path is
		/// cached statically, while the subclass path looks up its ID on every read.
		/// </summary>
		public virtual DataLayer DataLayer {
			[Register ("getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;", "GetGetDataLayerHandler")]
			get {
				if (id_getDataLayer == IntPtr.Zero)
					id_getDataLayer = JNIEnv.GetMethodID (class_ref, "getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;");

				IntPtr handle;
				// When GetType() equals ThresholdType, the call dispatches virtually. For a
				// managed subclass it calls the Java implementation nonvirtually, because a
				// virtual call would route back through n_GetDataLayer into the managed override
				// and recurse.
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_getDataLayer);
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;"));
				// TransferLocalRef hands the local reference to the returned wrapper, so it is not
				// left behind in this frame.
				return Java.Lang.Object.GetObject<DataLayer> (handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetDispatchHandler ()
		{
			if (cb_dispatch == null)
				cb_dispatch = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Dispatch));
			return cb_dispatch;
		}

		/// <summary>
		/// Forwards a Java dispatch call to the managed Dispatch, which may be an override.
		/// </summary>
		static void n_Dispatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispatch ();
		}

		/// <summary>
		/// A managed subclass that overrides Dispatch can call base.Dispatch, which reaches the
		/// Java behaviour through the nonvirtual branch because its type differs from
		/// ThresholdType.
		/// </summary>
		[Register ("dispatch", "()V", "GetDispatchHandler")]
		public virtual void Dispatch ()
		{
			if (id_dispatch == IntPtr.Zero)
				id_dispatch = JNIEnv.GetMethodID (class_ref, "dispatch", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dispatch);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatch", "()V"));
		}

		/// <summary>
		/// The six load callbacks come in pairs: a two-argument form and a form that also takes an
		/// Android Handler. Each getter builds its delegate once.
		/// </summary>
		static Delegate GetLoadContainerDefaultOnly_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerDefaultOnly_Ljava_lang_String_I == null)
				cb_loadContainerDefaultOnly_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_LoadContainerDefaultOnly_Ljava_lang_String_I));
			return cb_loadContainerDefaultOnly_Ljava_lang_String_I;
		}

		/// <summary>
		/// The container ID is converted to a managed string, the resource ID is passed unchanged,
		/// and the pending result goes back as a new local reference.
		/// </summary>
		static IntPtr n_LoadContainerDefaultOnly_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerDefaultOnly (containerId, defaultContainerResourceId));
		}

		static Delegate GetLoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_LoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_));
			return cb_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_;
		}

		/// <summary>
		/// The Handler argument is borrowed and wrapped with DoNotTransfer before the managed
		/// overload runs.
		/// </summary>
		static IntPtr n_LoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			var handler = Java.Lang.Object.GetObject<Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerDefaultOnly (containerId, defaultContainerResourceId, handler));
		}

		static Delegate GetLoadContainerPreferFresh_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerPreferFresh_Ljava_lang_String_I == null)
				cb_loadContainerPreferFresh_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_LoadContainerPreferFresh_Ljava_lang_String_I));
			return cb_loadContainerPreferFresh_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same conversion as the default-only callback, forwarded to LoadContainerPreferFresh.
		/// </summary>
		static IntPtr n_LoadContainerPreferFresh_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferFresh (containerId, defaultContainerResourceId));
		}

		static Delegate GetLoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_LoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_));
			return cb_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_;
		}

		static IntPtr n_LoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			var handler = Java.Lang.Object.GetObject<Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferFresh (containerId, defaultContainerResourceId, handler));
		}

		static Delegate GetLoadContainerPreferNonDefault_Ljava_lang_String_IHandler ()
		{
			if (cb_loadContainerPreferNonDefault_Ljava_lang_String_I == null)
				cb_loadContainerPreferNonDefault_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_LoadContainerPreferNonDefault_Ljava_lang_String_I));
			return cb_loadContainerPreferNonDefault_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same conversion again, forwarded to LoadContainerPreferNonDefault.
		/// </summary>
		static IntPtr n_LoadContainerPreferNonDefault_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferNonDefault (containerId, defaultContainerResourceId));
		}

		static Delegate GetLoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_Handler ()
		{
			if (cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ == null)
				cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_LoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_));
			return cb_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_;
		}

		static IntPtr n_LoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_containerId, int defaultContainerResourceId, IntPtr native_handler)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string containerId = JNIEnv.GetString (native_containerId, JniHandleOwnership.DoNotTransfer);
			var handler = Java.Lang.Object.GetObject<Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadContainerPreferNonDefault (containerId, defaultContainerResourceId, handler));
		}

		static Delegate GetSetVerboseLoggingEnabled_ZHandler ()
		{
			if (cb_setVerboseLoggingEnabled_Z == null)
				cb_setVerboseLoggingEnabled_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetVerboseLoggingEnabled_Z));
			return cb_setVerboseLoggingEnabled_Z;
		}

		/// <summary>
		/// The flag arrives as a bool and is forwarded to the managed method, which may be
		/// overridden.
		/// </summary>
		static void n_SetVerboseLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableVerboseLogging)
		{
			var __this = Java.Lang.Object.GetObject<TagManagerClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVerboseLoggingEnabled (enableVerboseLogging);
		}

		/// <summary>
		/// This static factory resolves its method ID once and calls it on the class itself, so no
		/// subclass check applies. The context crosses as an object JValue, and the returned
		/// reference is owned by the resulting wrapper. The empty connector in Register means no
		/// callback is registered for it.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/tagmanager/TagManager;", "")]
		public static TagManagerClass GetInstance (Android.Content.Context context)
		{
			if (id_getInstance_Landroid_content_Context_ == IntPtr.Zero)
				id_getInstance_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/tagmanager/TagManager;");
			return Java.Lang.Object.GetObject<TagManagerClass> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance_Landroid_content_Context_, new JValue (context)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The container ID becomes a temporary Java string, and the try/finally deletes it whether
		/// the call returns or throws. The resource ID passes through as a plain int. For example,
		/// on a managed subclass GetType() differs from ThresholdType, so the call uses
		/// CallNonvirtualObjectMethod with a method ID fetched from ThresholdClass during that
		/// call.
		/// </summary>
		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerDefaultOnly_Ljava_lang_String_IHandler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerDefaultOnly (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerDefaultOnly_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerDefaultOnly_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerDefaultOnly_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId));
				// The pending result handle is taken with TransferLocalRef and wrapped as an
				// IPendingResult that the caller then holds.
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// Same flow with a third argument. The handler crosses as its existing object handle, so
		/// only the container ID string needs cleanup in finally.
		/// </summary>
		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerDefaultOnly (string containerId, int defaultContainerResourceId, Handler handler)
		{
			if (id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerDefaultOnly_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// Same shape as LoadContainerDefaultOnly but targets loadContainerPreferFresh. Separate ID
		/// fields per overload keep the two signatures from sharing a method ID.
		/// </summary>
		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferFresh_Ljava_lang_String_IHandler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerPreferFresh (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerPreferFresh_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerPreferFresh_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferFresh_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId));
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// The Handler overload of the prefer-fresh load follows the same steps, and the temporary
		/// ID string is freed in finally.
		/// </summary>
		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerPreferFresh (string containerId, int defaultContainerResourceId, Handler handler)
		{
			if (id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferFresh_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// Same shape again for loadContainerPreferNonDefault, with its own cached ID for the
		/// two-argument signature.
		/// </summary>
		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferNonDefault_Ljava_lang_String_IHandler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerPreferNonDefault (string containerId, int defaultContainerResourceId)
		{
			if (id_loadContainerPreferNonDefault_Ljava_lang_String_I == IntPtr.Zero)
				id_loadContainerPreferNonDefault_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferNonDefault_Ljava_lang_String_I, new JValue (native_containerId), new JValue (defaultContainerResourceId));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId));
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// The Handler form of the prefer-non-default load works the same way; only the container
		/// ID needs a temporary reference.
		/// </summary>
		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_Handler")]
		public virtual Android.Gms.Common.Apis.IPendingResult LoadContainerPreferNonDefault (string containerId, int defaultContainerResourceId, Handler handler)
		{
			if (id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ == IntPtr.Zero)
				id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_containerId = JNIEnv.NewString (containerId);
			try {
				IntPtr handle;
				if (GetType () == ThresholdType)
					handle = JNIEnv.CallObjectMethod (Handle, id_loadContainerPreferNonDefault_Ljava_lang_String_ILandroid_os_Handler_, new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				else
					handle = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;"), new JValue (native_containerId), new JValue (defaultContainerResourceId), new JValue (handler));
				return Java.Lang.Object.GetObject<Android.Gms.Common.Apis.IPendingResult> (handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_containerId);
			}
		}

		/// <summary>
		/// The flag is wrapped in a JValue as the only argument, and the same exact-type check
		/// chooses between a virtual and a nonvirtual call.
		/// </summary>
		[Register ("setVerboseLoggingEnabled", "(Z)V", "GetSetVerboseLoggingEnabled_ZHandler")]
		public virtual void SetVerboseLoggingEnabled (bool enableVerboseLogging)
		{
			if (id_setVerboseLoggingEnabled_Z == IntPtr.Zero)
				id_setVerboseLoggingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setVerboseLoggingEnabled", "(Z)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVerboseLoggingEnabled_Z, new JValue (enableVerboseLogging));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerboseLoggingEnabled", "(Z)V"), new JValue (enableVerboseLogging));
		}
	}
}
