/*
 * Exposes a Java tag manager container object to managed code through JNI: each property or method
 * resolves a Java method ID on first use, turns its string and callback arguments into JNI
 * references, and calls that Java method on the wrapped handle. For every member, a static n_
 * callback and a lazily created delegate handler let Java call a managed override, turning JNI
 * arguments back into managed objects and results back into JNI values. Two nested interfaces
 * describe the macro and tag callbacks the container accepts. Their invoker classes wrap Java
 * objects that implement those interfaces, so managed code can call them. The class reference and
 * method IDs of Container are cached in static fields shared by all instances, while each invoker
 * keeps its own class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tagmanager
{

	/// <java-name>com/google/android/gms/tagmanager/Container</java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container", DoNotGenerateAcw=true)]
	public partial class Container : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI reference to the Java Container class; it stays IntPtr.Zero until class_ref
		/// is first read, and FindClass then fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class through java_class_handle, so the lookup by name runs only once;
		/// every cached method ID of Container is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType: this is the Java class whose own implementation is called when
		/// the current object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this type. An exact match takes the ordinary virtual
		/// JNI call with the cached ID. A managed subclass takes the nonvirtual call on
		/// ThresholdClass, which runs the Java implementation of Container rather than dispatching
		/// back into the managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Container); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class how to treat the
		/// incoming reference, for example whether to take over and release a local reference.
		/// </summary>
		protected Container (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Java-to-managed path of getContainerId; GetGetContainerIdHandler
		/// creates it once and reuses it afterwards.
		/// </summary>
		static Delegate cb_getContainerId;

		/// <summary>
		/// Called from Java when a managed subclass overrides ContainerId. It finds the managed
		/// peer of the Java this without taking ownership of that reference, reads the property,
		/// and returns the string as a new JNI local reference.
		/// </summary>
		static IntPtr n_GetContainerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.ContainerId);
		}

		/// <summary>
		/// The Register attribute on ContainerId names this method, and the runtime calls it when
		/// it binds the Java native method to the cached delegate.
		/// </summary>
		static Delegate GetGetContainerIdHandler ()
		{
			if (cb_getContainerId == null)
				cb_getContainerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerId);
			return cb_getContainerId;
		}

		/// <summary>
		/// Method ID of getContainerId; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getContainerId;
		public virtual string ContainerId {
			[global::Android.Runtime.Register ("getContainerId", "()Ljava/lang/String;", "GetGetContainerIdHandler")]
			get {
				// Lazy lookup against class_ref; only the virtual branch uses this cached ID,
				// while the nonvirtual branch looks the method up again on ThresholdClass on each
				// call.
				if (id_getContainerId == IntPtr.Zero)
					id_getContainerId = JNIEnv.GetMethodID (class_ref, "getContainerId", "()Ljava/lang/String;");
				try {
					// Both branches pass TransferLocalRef, so GetString releases the returned Java
					// string's local reference once it has made the managed copy.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContainerId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContainerId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of isDefault, built on first request by
		/// GetIsDefaultHandler.
		/// </summary>
		static Delegate cb_isDefault;

		/// <summary>
		/// Java calls this when a managed subclass overrides IsDefault; the Java this is borrowed
		/// with DoNotTransfer, and the bool result goes back unchanged, with no reference to
		/// manage.
		/// </summary>
		static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefault;
		}

		/// <summary>
		/// Named in the Register attribute of IsDefault; creates the delegate only on the first
		/// call and returns the same one afterwards.
		/// </summary>
		static Delegate GetIsDefaultHandler ()
		{
			if (cb_isDefault == null)
				cb_isDefault = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDefault);
			return cb_isDefault;
		}

		/// <summary>
		/// Cached method ID of isDefault, whose signature ()Z means no arguments and a Java boolean
		/// result.
		/// </summary>
		static IntPtr id_isDefault;
		public virtual bool IsDefault {
			[global::Android.Runtime.Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				// Resolved once against class_ref and reused by every later call on the exact
				// Container type.
				if (id_isDefault == IntPtr.Zero)
					id_isDefault = JNIEnv.GetMethodID (class_ref, "isDefault", "()Z");
				try {
					// A primitive result needs no reference cleanup, so the empty finally has
					// nothing to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDefault);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDefault", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getLastRefreshTime.
		/// </summary>
		static Delegate cb_getLastRefreshTime;

		/// <summary>
		/// Java-to-managed path for LastRefreshTime; it returns the managed override's long value
		/// directly to Java.
		/// </summary>
		static long n_GetLastRefreshTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LastRefreshTime;
		}

		/// <summary>
		/// Lazily creates the getLastRefreshTime delegate; the Register attribute on
		/// LastRefreshTime refers to this method by name.
		/// </summary>
		static Delegate GetGetLastRefreshTimeHandler ()
		{
			if (cb_getLastRefreshTime == null)
				cb_getLastRefreshTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLastRefreshTime);
			return cb_getLastRefreshTime;
		}

		/// <summary>
		/// Method ID of getLastRefreshTime; the signature ()J denotes a 64-bit Java long, which
		/// maps to the C# long.
		/// </summary>
		static IntPtr id_getLastRefreshTime;
		public virtual long LastRefreshTime {
			[global::Android.Runtime.Register ("getLastRefreshTime", "()J", "GetGetLastRefreshTimeHandler")]
			get {
				// Same lazy lookup as the other members: the first call fills the static field,
				// later calls reuse it.
				if (id_getLastRefreshTime == IntPtr.Zero)
					id_getLastRefreshTime = JNIEnv.GetMethodID (class_ref, "getLastRefreshTime", "()J");
				try {
					// Virtual call for an exact Container, nonvirtual call through ThresholdClass
					// for managed subclasses; the long passes through without conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getLastRefreshTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastRefreshTime", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden GetBoolean, created once by its handler
		/// method.
		/// </summary>
		static Delegate cb_getBoolean_Ljava_lang_String_;

		/// <summary>
		/// native_key is a reference owned by the Java caller; it is read into a managed string and
		/// the managed GetBoolean override decides the result.
		/// </summary>
		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference alone, because Java frees its own
			// argument references.
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolean (key);
		}

		/// <summary>
		/// Handler named by the Register attribute on GetBoolean; it caches the delegate after the
		/// first call.
		/// </summary>
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached ID for getBoolean(String); IntPtr.Zero until first use.
		/// </summary>
		static IntPtr id_getBoolean_Ljava_lang_String_;

		[global::Android.Runtime.Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetBoolean (string key)
		{
			// Looked up once against class_ref and then shared by all Container instances.
			if (id_getBoolean_Ljava_lang_String_ == IntPtr.Zero)
				id_getBoolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBoolean", "(Ljava/lang/String;)Z");
			// Creates a Java string local reference for the key that this method owns and must
			// delete.
			IntPtr native_key = JNIEnv.NewString (key);
			// The call branches on GetType() == ThresholdType as described on ThresholdType; the
			// key goes to Java as the single JValue argument.
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getBoolean_Ljava_lang_String_, new JValue (native_key));
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBoolean", "(Ljava/lang/String;)Z"), new JValue (native_key));
			} finally {
				// Runs in finally, so the key's local reference is freed whether the Java call
				// returns normally or throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden GetDouble.
		/// </summary>
		static Delegate cb_getDouble_Ljava_lang_String_;

		/// <summary>
		/// Converts the Java key to a managed string and returns the managed override's double
		/// unchanged.
		/// </summary>
		static double n_GetDouble_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.GetDouble (key);
		}

		/// <summary>
		/// Lazily builds and caches the getDouble delegate named in the Register attribute.
		/// </summary>
		static Delegate GetGetDouble_Ljava_lang_String_Handler ()
		{
			if (cb_getDouble_Ljava_lang_String_ == null)
				cb_getDouble_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double>) n_GetDouble_Ljava_lang_String_);
			return cb_getDouble_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached ID for getDouble(String), signature (Ljava/lang/String;)D.
		/// </summary>
		static IntPtr id_getDouble_Ljava_lang_String_;

		[global::Android.Runtime.Register ("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler")]
		public virtual unsafe double GetDouble (string key)
		{
			// Lazy method ID lookup against class_ref.
			if (id_getDouble_Ljava_lang_String_ == IntPtr.Zero)
				id_getDouble_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDouble", "(Ljava/lang/String;)D");
			// Local reference for the key, owned by this call until the finally block deletes it.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Virtual call on an exact Container; a managed subclass gets Container's Java
				// implementation through the nonvirtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getDouble_Ljava_lang_String_, new JValue (native_key));
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDouble", "(Ljava/lang/String;)D"), new JValue (native_key));
			} finally {
				// Frees the key's local reference even when the Java method throws.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// The handler is declared before the field it fills; the order of static members makes no
		/// difference here, since the field is read only when the method runs.
		/// </summary>
		static Delegate GetGetLong_Ljava_lang_String_Handler ()
		{
			if (cb_getLong_Ljava_lang_String_ == null)
				cb_getLong_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetLong_Ljava_lang_String_);
			return cb_getLong_Ljava_lang_String_;
		}

		/// <summary>
		/// Delegate for Java calls into an overridden GetLong, shared by all instances once
		/// created.
		/// </summary>
		static Delegate cb_getLong_Ljava_lang_String_;

		/// <summary>
		/// Borrows the Java this and key without taking ownership, then returns the override's long
		/// result.
		/// </summary>
		static long n_GetLong_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return __this.GetLong (key);
		}

		/// <summary>
		/// Cached ID for getLong(String), signature (Ljava/lang/String;)J.
		/// </summary>
		static IntPtr id_getLong_Ljava_lang_String_;

		[global::Android.Runtime.Register ("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler")]
		public virtual unsafe long GetLong (string key)
		{
			// Looked up once, then reused on every virtual-branch call.
			if (id_getLong_Ljava_lang_String_ == IntPtr.Zero)
				id_getLong_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLong", "(Ljava/lang/String;)J");
			// The key becomes a Java local reference that this method owns.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// Branch choice follows the ThresholdType rule; the result is a primitive long, so
				// only the key needs cleanup.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getLong_Ljava_lang_String_, new JValue (native_key));
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLong", "(Ljava/lang/String;)J"), new JValue (native_key));
			} finally {
				// The finally deletes the key's local reference on both the normal and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Handler for getString, declared ahead of the delegate field it fills; it returns the
		/// cached delegate after the first call.
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Delegate for Java calls into an overridden GetString.
		/// </summary>
		static Delegate cb_getString_Ljava_lang_String_;

		/// <summary>
		/// Java-to-managed path for GetString: reads the borrowed key and returns the override's
		/// result as a fresh JNI local reference.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			// NewString hands Java a new local reference that becomes the Java method's return
			// value.
			return JNIEnv.NewString (__this.GetString (key));
		}

		/// <summary>
		/// Cached ID for getString(String), which takes and returns a Java String.
		/// </summary>
		static IntPtr id_getString_Ljava_lang_String_;

		[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string key)
		{
			// Lazy lookup, stored for later calls on the exact Container type.
			if (id_getString_Ljava_lang_String_ == IntPtr.Zero)
				id_getString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Local reference for the key argument, deleted in finally.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// The returned Java string is converted with TransferLocalRef, so its local
				// reference is released after the managed copy is made; the key is freed
				// separately in finally.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getString_Ljava_lang_String_, new JValue (native_key)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_key)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the key's local reference whichever way the call ends.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden RegisterFunctionCallMacroCallback.
		/// </summary>
		static Delegate cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;

		/// <summary>
		/// Takes the borrowed macro name and callback references from Java and passes managed
		/// versions to the override.
		/// </summary>
		static void n_RegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customMacroName, IntPtr native_customMacroCallback)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customMacroName = JNIEnv.GetString (native_customMacroName, JniHandleOwnership.DoNotTransfer);
			// For a Java object with no managed peer, GetObject wraps it in the invoker type named
			// by the Register attribute on IFunctionCallMacroCallback.
			global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback customMacroCallback = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback> (native_customMacroCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFunctionCallMacroCallback (customMacroName, customMacroCallback);
		}

		/// <summary>
		/// Lazily creates the delegate for registerFunctionCallMacroCallback; the method is named
		/// in the Register attribute.
		/// </summary>
		static Delegate GetRegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_Handler ()
		{
			if (cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ == null)
				cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_);
			return cb_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;
		}

		/// <summary>
		/// Cached ID for registerFunctionCallMacroCallback(String, FunctionCallMacroCallback), a
		/// Java method with no result.
		/// </summary>
		static IntPtr id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_;

		[global::Android.Runtime.Register ("registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V", "GetRegisterFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_Handler")]
		public virtual unsafe void RegisterFunctionCallMacroCallback (string customMacroName, global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback customMacroCallback)
		{
			// Looked up once against class_ref.
			if (id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ == IntPtr.Zero)
				id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_ = JNIEnv.GetMethodID (class_ref, "registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V");
			// The macro name becomes a Java string local reference owned by this call.
			IntPtr native_customMacroName = JNIEnv.NewString (customMacroName);
			// ToLocalJniHandle returns a JNI local reference to the callback's Java peer, passed
			// as the second argument.
			IntPtr native_customMacroCallback = JNIEnv.ToLocalJniHandle (customMacroCallback);
			try {
				// Calls the virtual or nonvirtual form as decided by ThresholdType; the name and
				// callback go in declaration order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerFunctionCallMacroCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallMacroCallback_, new JValue (native_customMacroName), new JValue (native_customMacroCallback));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V"), new JValue (native_customMacroName), new JValue (native_customMacroCallback));
			} finally {
				// Frees the name's local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_customMacroName);
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden RegisterFunctionCallTagCallback.
		/// </summary>
		static Delegate cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;

		/// <summary>
		/// Converts the Java tag name and callback into managed objects without taking ownership,
		/// then calls the override.
		/// </summary>
		static void n_RegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTagName, IntPtr native_customTagCallback)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customTagName = JNIEnv.GetString (native_customTagName, JniHandleOwnership.DoNotTransfer);
			// A Java-implemented tag callback with no managed peer comes back wrapped in
			// IFunctionCallTagCallbackInvoker, as named in the interface's Register attribute.
			global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback customTagCallback = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback> (native_customTagCallback, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFunctionCallTagCallback (customTagName, customTagCallback);
		}

		/// <summary>
		/// Lazily builds the cached delegate for registerFunctionCallTagCallback.
		/// </summary>
		static Delegate GetRegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_Handler ()
		{
			if (cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ == null)
				cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_);
			return cb_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;
		}

		/// <summary>
		/// Cached ID for registerFunctionCallTagCallback(String, FunctionCallTagCallback).
		/// </summary>
		static IntPtr id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_;

		[global::Android.Runtime.Register ("registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V", "GetRegisterFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_Handler")]
		public virtual unsafe void RegisterFunctionCallTagCallback (string customTagName, global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback customTagCallback)
		{
			// Resolved against class_ref on first use only.
			if (id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ == IntPtr.Zero)
				id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_ = JNIEnv.GetMethodID (class_ref, "registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V");
			// Local reference for the tag name, owned by this method.
			IntPtr native_customTagName = JNIEnv.NewString (customTagName);
			// JNI local reference to the Java peer of the managed tag callback.
			IntPtr native_customTagCallback = JNIEnv.ToLocalJniHandle (customTagCallback);
			try {
				// Same virtual or nonvirtual split as the other members, passing the name and
				// callback.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerFunctionCallTagCallback_Ljava_lang_String_Lcom_google_android_gms_tagmanager_Container_FunctionCallTagCallback_, new JValue (native_customTagName), new JValue (native_customTagCallback));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V"), new JValue (native_customTagName), new JValue (native_customTagCallback));
			} finally {
				// Frees the tag name's local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_customTagName);
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden UnregisterFunctionCallMacroCallback.
		/// </summary>
		static Delegate cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_;

		/// <summary>
		/// Reads the borrowed macro name and passes it to the managed override; there is no result
		/// to convert.
		/// </summary>
		static void n_UnregisterFunctionCallMacroCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customMacroName)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customMacroName = JNIEnv.GetString (native_customMacroName, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterFunctionCallMacroCallback (customMacroName);
		}

		/// <summary>
		/// Creates the unregister delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetUnregisterFunctionCallMacroCallback_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_ == null)
				cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterFunctionCallMacroCallback_Ljava_lang_String_);
			return cb_unregisterFunctionCallMacroCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached ID for unregisterFunctionCallMacroCallback(String).
		/// </summary>
		static IntPtr id_unregisterFunctionCallMacroCallback_Ljava_lang_String_;

		[global::Android.Runtime.Register ("unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V", "GetUnregisterFunctionCallMacroCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterFunctionCallMacroCallback (string customMacroName)
		{
			// Lazy method ID lookup against class_ref.
			if (id_unregisterFunctionCallMacroCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterFunctionCallMacroCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V");
			// The macro name becomes a local reference that is deleted in finally.
			IntPtr native_customMacroName = JNIEnv.NewString (customMacroName);
			try {
				// Virtual call for an exact Container, nonvirtual for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterFunctionCallMacroCallback_Ljava_lang_String_, new JValue (native_customMacroName));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V"), new JValue (native_customMacroName));
			} finally {
				// Releases the name's local reference even when Java throws.
				JNIEnv.DeleteLocalRef (native_customMacroName);
			}
		}

		/// <summary>
		/// Delegate for Java calls into an overridden UnregisterFunctionCallTagCallback.
		/// </summary>
		static Delegate cb_unregisterFunctionCallTagCallback_Ljava_lang_String_;

		/// <summary>
		/// Converts the borrowed tag name and passes it to the managed override.
		/// </summary>
		static void n_UnregisterFunctionCallTagCallback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customTagName)
		{
			global::Android.Gms.Tagmanager.Container __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string customTagName = JNIEnv.GetString (native_customTagName, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterFunctionCallTagCallback (customTagName);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for unregisterFunctionCallTagCallback.
		/// </summary>
		static Delegate GetUnregisterFunctionCallTagCallback_Ljava_lang_String_Handler ()
		{
			if (cb_unregisterFunctionCallTagCallback_Ljava_lang_String_ == null)
				cb_unregisterFunctionCallTagCallback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterFunctionCallTagCallback_Ljava_lang_String_);
			return cb_unregisterFunctionCallTagCallback_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached ID for unregisterFunctionCallTagCallback(String).
		/// </summary>
		static IntPtr id_unregisterFunctionCallTagCallback_Ljava_lang_String_;

		[global::Android.Runtime.Register ("unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V", "GetUnregisterFunctionCallTagCallback_Ljava_lang_String_Handler")]
		public virtual unsafe void UnregisterFunctionCallTagCallback (string customTagName)
		{
			// Looked up once and reused for the exact Container type.
			if (id_unregisterFunctionCallTagCallback_Ljava_lang_String_ == IntPtr.Zero)
				id_unregisterFunctionCallTagCallback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V");
			// Local reference for the tag name argument.
			IntPtr native_customTagName = JNIEnv.NewString (customTagName);
			try {
				// Follows the same GetType() == ThresholdType branch as every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_unregisterFunctionCallTagCallback_Ljava_lang_String_, new JValue (native_customTagName));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V"), new JValue (native_customTagName));
			} finally {
				// Frees the tag name's local reference whichever way the call ends.
				JNIEnv.DeleteLocalRef (native_customTagName);
			}
		}

		/// <summary>
		/// Managed view of the Java FunctionCallMacroCallback interface; the attribute names
		/// IFunctionCallMacroCallbackInvoker as the wrapper for Java objects that implement it.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback", "", "Android.Gms.Tagmanager.Container/IFunctionCallMacroCallbackInvoker")]
		public interface IFunctionCallMacroCallback : IJavaObject {

			/// <summary>
			/// The handler entry names both the invoker type and its assembly, so a managed
			/// implementation of GetValue can be called from Java through n_GetValue.
			/// </summary>
			[global::Android.Runtime.Register ("getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetValue_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallMacroCallbackInvoker, Xamarin.GooglePlayServices.Analytics")]
			global::Java.Lang.Object GetValue (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters);

		}
		/// <summary>
		/// Wraps a Java object implementing FunctionCallMacroCallback, so managed code can call
		/// GetValue on it through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback", DoNotGenerateAcw=true)]
		internal class IFunctionCallMacroCallbackInvoker : global::Java.Lang.Object, IFunctionCallMacroCallback {

			/// <summary>
			/// Looked up once when the invoker type is initialized; Validate uses it for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container$FunctionCallMacroCallback");

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, owned by this instance
			/// and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base constructor's argument, so an object of the wrong class is
			/// rejected before the base class takes over the handle.
			/// </summary>
			public IFunctionCallMacroCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only for the current
				// native frame, so it is promoted to a global reference and the local reference is
				// deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Hides the inherited GetObject and returns the managed object for a handle, typed as
			/// the interface.
			/// </summary>
			public static new IFunctionCallMacroCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IFunctionCallMacroCallback> (handle, transfer);
			}

			/// <summary>
			/// For example, a handle to an object whose class does not implement
			/// FunctionCallMacroCallback throws InvalidCastException with both class names in the
			/// message.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.Container.FunctionCallMacroCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once; setting the field to zero makes a repeated
			/// Dispose skip the delete before the base disposal runs.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Method IDs of the invoker are resolved on the wrapped object's own runtime class
			/// rather than on the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// For an invoker GetType() equals this type, so GetValue takes the virtual-call
			/// branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFunctionCallMacroCallbackInvoker); }
			}

			/// <summary>
			/// Delegate for Java calls into a managed IFunctionCallMacroCallback, created once by
			/// the handler below.
			/// </summary>
			static Delegate cb_getValue_Ljava_lang_String_Ljava_util_Map_;
			static Delegate GetGetValue_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_getValue_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_getValue_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_Ljava_util_Map_);
				return cb_getValue_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed path for GetValue: the Java this, function name and map are all
			/// borrowed, converted, and passed to the managed implementation.
			/// </summary>
			static IntPtr n_GetValue_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_functionName, IntPtr native_parameters)
			{
				global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallMacroCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string functionName = JNIEnv.GetString (native_functionName, JniHandleOwnership.DoNotTransfer);
				// FromJniHandle presents the Java map as an IDictionary without taking ownership
				// of the caller's reference.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
				// The managed result is returned to Java as a JNI local reference.
				return JNIEnv.ToLocalJniHandle (__this.GetValue (functionName, parameters));
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because it is resolved against this instance's
			/// class_ref, and invokers may wrap objects of different Java classes.
			/// </summary>
			IntPtr id_getValue_Ljava_lang_String_Ljava_util_Map_;
			public unsafe global::Java.Lang.Object GetValue (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters)
			{
				// First call on this instance looks up getValue on the wrapped object's class.
				if (id_getValue_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_getValue_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;");
				// Local reference for the function name, deleted after the call.
				IntPtr native_functionName = JNIEnv.NewString (functionName);
				// ToLocalJniHandle produces a Java map local reference for the managed dictionary.
				IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
				global::Java.Lang.Object __ret;
				// The returned Java object is wrapped with TransferLocalRef, so the wrapper takes
				// over that local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_Ljava_util_Map_, new JValue (native_functionName), new JValue (native_parameters)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;"), new JValue (native_functionName), new JValue (native_parameters)), JniHandleOwnership.TransferLocalRef);
				// Frees the function name's local reference once the Java call has returned.
				JNIEnv.DeleteLocalRef (native_functionName);
				// Keeps the managed dictionary reachable until the Java call has finished, so it
				// cannot be collected while native_parameters is in use.
				global::System.GC.KeepAlive (parameters);
				return __ret;
			}

		}

		/// <summary>
		/// Managed view of the Java FunctionCallTagCallback interface; its attribute names
		/// IFunctionCallTagCallbackInvoker as the wrapper for Java implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback", "", "Android.Gms.Tagmanager.Container/IFunctionCallTagCallbackInvoker")]
		public interface IFunctionCallTagCallback : IJavaObject {

			/// <summary>
			/// Names the handler in the invoker and its assembly, so Java can call a managed
			/// Execute implementation through n_Execute.
			/// </summary>
			[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;Ljava/util/Map;)V", "GetExecute_Ljava_lang_String_Ljava_util_Map_Handler:Android.Gms.Tagmanager.Container/IFunctionCallTagCallbackInvoker, Xamarin.GooglePlayServices.Analytics")]
			void Execute (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters);

		}
		/// <summary>
		/// Wraps a Java object implementing FunctionCallTagCallback, so managed code can call
		/// Execute on it.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback", DoNotGenerateAcw=true)]
		internal class IFunctionCallTagCallbackInvoker : global::Java.Lang.Object, IFunctionCallTagCallback {

			/// <summary>
			/// Java interface class looked up once per type and used only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/tagmanager/Container$FunctionCallTagCallback");

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class, released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate rejects a handle of the wrong class before the base constructor wraps it,
			/// then the object's class is stored as a global reference.
			/// </summary>
			public IFunctionCallTagCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global reference
				// and then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the managed object for a handle, typed as IFunctionCallTagCallback.
			/// </summary>
			public static new IFunctionCallTagCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IFunctionCallTagCallback> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the actual Java class when the handle's object
			/// does not implement FunctionCallTagCallback.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tagmanager.Container.FunctionCallTagCallback"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference at most once, then runs the base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Execute resolves its method ID on the wrapped object's runtime class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// Equal to GetType() for an invoker, so Execute uses the virtual JNI call.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IFunctionCallTagCallbackInvoker); }
			}

			/// <summary>
			/// Delegate for Java calls into a managed IFunctionCallTagCallback, cached after first
			/// creation.
			/// </summary>
			static Delegate cb_execute_Ljava_lang_String_Ljava_util_Map_;
			static Delegate GetExecute_Ljava_lang_String_Ljava_util_Map_Handler ()
			{
				if (cb_execute_Ljava_lang_String_Ljava_util_Map_ == null)
					cb_execute_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Execute_Ljava_lang_String_Ljava_util_Map_);
				return cb_execute_Ljava_lang_String_Ljava_util_Map_;
			}

			/// <summary>
			/// Java-to-managed path for Execute: converts the borrowed name and map, then calls the
			/// managed implementation; there is no return value.
			/// </summary>
			static void n_Execute_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_functionName, IntPtr native_parameters)
			{
				global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Tagmanager.Container.IFunctionCallTagCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string functionName = JNIEnv.GetString (native_functionName, JniHandleOwnership.DoNotTransfer);
				// The Java map is wrapped as an IDictionary without taking over the caller's
				// reference.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
				__this.Execute (functionName, parameters);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, because it depends on this invoker's class_ref.
			/// </summary>
			IntPtr id_execute_Ljava_lang_String_Ljava_util_Map_;
			public unsafe void Execute (string functionName, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> parameters)
			{
				// Looks up execute on the wrapped object's class the first time this instance
				// calls it.
				if (id_execute_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
					id_execute_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Ljava/util/Map;)V");
				// Local reference for the function name argument.
				IntPtr native_functionName = JNIEnv.NewString (functionName);
				// Java map local reference for the managed parameters dictionary.
				IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
				// Calls execute on the wrapped Java object; for an invoker the virtual branch is
				// the one taken.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_execute_Ljava_lang_String_Ljava_util_Map_, new JValue (native_functionName), new JValue (native_parameters));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "execute", "(Ljava/lang/String;Ljava/util/Map;)V"), new JValue (native_functionName), new JValue (native_parameters));
				// Releases the function name's local reference after the call.
				JNIEnv.DeleteLocalRef (native_functionName);
				// Keeps the parameters dictionary alive until after the Java call has returned.
				global::System.GC.KeepAlive (parameters);
			}

		}
	}
}
