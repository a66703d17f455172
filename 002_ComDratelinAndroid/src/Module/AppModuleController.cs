/*
 * Lets managed code drive the Java class com.dratelin.android.module.AppModuleController through
 * JNI, and lets Java call back into managed overrides. Each Java method is reached in two
 * directions: a managed member that calls Java through a cached method ID, and a static n_
 * callback with a handler getter that Java uses to enter managed code. The n_ callback then goes
 * through the virtual managed member, so a subclass override answers. The class handle, method IDs
 * and callback delegates are looked up lazily on first use and kept in static fields shared by
 * every instance. Calls made from a managed subclass go nonvirtually to this class's Java
 * implementation, so an override that calls its base does not loop back into itself.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Android.Webkit;
using Android.App;
using Android.Content;
using Com.Dratelin.Android.Listener;
using Com.Dratelin.Android.Module;
using Android.Widget;

namespace Com.Dratelin.Android.Module {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']"
	[global::Android.Runtime.Register ("com/dratelin/android/module/AppModuleController", DoNotGenerateAcw=true)]
	public class AppModuleController : global::Com.Dratelin.Android.Module.AppModuleControllerBase {

		/// <summary>
		/// Holds the JNI class reference that FindClass stores through its ref argument, and stays
		/// IntPtr.Zero until class_ref is first read. Declared new so this class keeps its own
		/// handle instead of using the inherited field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the Java class by its slash-separated name and stores it in
		/// java_class_handle. Later reads return the stored handle. Every method ID lookup below
		/// and every nonvirtual call depends on this value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/module/AppModuleController", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to choose how every member below dispatches. When the runtime
		/// type equals ThresholdType, the call goes virtually through the cached ID. Otherwise it
		/// goes nonvirtually to the Java class returned here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass reports a different GetType(), and comparing against this value is
		/// how the members detect one. For a subclass MyController, GetType() !=
		/// typeof(AppModuleController), so the nonvirtual branch runs.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppModuleController); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The ownership value tells the base
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected AppModuleController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java constructor's method ID. It is looked up only on the exact-type path and then
		/// reused by every later construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleLoaderListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/constructor[@name='AppModuleController' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dratelin.android.listener.AppModuleLoaderListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleLoaderListener;)V", "")]
		public unsafe AppModuleController (global::Android.Content.Context p0, global::Com.Dratelin.Android.Listener.IAppModuleLoaderListener p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this object, the constructor returns
			// without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI descriptor for a constructor taking a Context and an AppModuleLoaderListener
			// and returning void. Both the subclass path and the method ID lookup use it, so the
			// two must stay identical.
			const string __id = "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleLoaderListener;)V";
			try {
				// The two arguments are placed on the stack only for the duration of the JNI call,
				// which is why the constructor is unsafe. Their index order must match the
				// descriptor: Context at 0, listener at 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// For a managed subclass, the instance is created from the subclass's own Java
				// class, found from GetType(), so that its Java peer can forward overridden
				// methods into managed code. The constructor ID is not cached on this path because
				// it differs per subclass.
				if (GetType () != typeof (AppModuleController)) {
					// SetHandle with TransferLocalRef takes over the new local reference so this
					// wrapper owns it. The handle is set before FinishCreateInstance runs the Java
					// constructor, so a callback made during construction already finds this
					// wrapper.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same argument array on the object just
					// created. The early return keeps the exact-type path below from creating a
					// second instance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// A zero ID means the constructor has not been looked up yet. The first
				// construction pays for the GetMethodID call and later ones reuse the stored ID.
				if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleLoaderListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleLoaderListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleLoaderListener;)V");
				// On the exact-type path, allocation and construction use class_ref and the cached
				// ID, in the same handle-first order as the subclass path.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleLoaderListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleLoaderListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for getAdDestroyed. It stays null until
		/// GetGetAdDestroyedHandler first runs and is then reused.
		/// </summary>
		static Delegate cb_getAdDestroyed;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler. It is fetched when Java methods are
		/// registered for a subclass's peer, so that Java's getAdDestroyed can route into
		/// n_GetAdDestroyed.
		/// </summary>
		static Delegate GetGetAdDestroyedHandler ()
		{
			// The delegate is created once and kept in a static field, so it lives as long as the
			// type and stays valid while Java holds it.
			if (cb_getAdDestroyed == null)
				cb_getAdDestroyed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAdDestroyed);
			return cb_getAdDestroyed;
		}

		/// <summary>
		/// Entry point from Java. GetObject finds or creates the managed wrapper for the Java this;
		/// DoNotTransfer is used because the caller still owns that reference. Reading the virtual
		/// AdDestroyed property lets a subclass override supply the value.
		/// </summary>
		static bool n_GetAdDestroyed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdDestroyed;
		}

		static Delegate cb_setAdDestroyed_Z;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored setter delegate, creating it on first call. Its Action shape (env,
		/// this, bool) matches the "(Z)V" descriptor: one boolean in, nothing out.
		/// </summary>
		static Delegate GetSetAdDestroyed_ZHandler ()
		{
			if (cb_setAdDestroyed_Z == null)
				cb_setAdDestroyed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdDestroyed_Z);
			return cb_setAdDestroyed_Z;
		}

		/// <summary>
		/// Java's boolean arrives as p0 and is assigned through the virtual setter, so a subclass
		/// override of AdDestroyed sees every write made from Java.
		/// </summary>
		static void n_SetAdDestroyed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdDestroyed = p0;
		}

		/// <summary>
		/// The getter and setter keep separate cached IDs, because they are distinct Java methods
		/// with descriptors "()Z" and "(Z)V".
		/// </summary>
		static IntPtr id_getAdDestroyed;
		static IntPtr id_setAdDestroyed_Z;
		/// <summary>
		/// Maps the Java pair getAdDestroyed/setAdDestroyed onto one managed property. The value
		/// lives on the Java side, and each access crosses JNI.
		/// </summary>
		public virtual unsafe bool AdDestroyed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='getAdDestroyed' and count(parameter)=0]"
			[Register ("getAdDestroyed", "()Z", "GetGetAdDestroyedHandler")]
			get {
				// The getter ID is looked up on first read; IntPtr.Zero marks it as not yet
				// resolved.
				if (id_getAdDestroyed == IntPtr.Zero)
					id_getAdDestroyed = JNIEnv.GetMethodID (class_ref, "getAdDestroyed", "()Z");
				try {

					// The cached virtual call serves only the exact type. A subclass instead
					// resolves getAdDestroyed on ThresholdClass each time and calls it
					// nonvirtually, reaching this class's Java body rather than the subclass peer.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAdDestroyed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdDestroyed", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='setAdDestroyed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAdDestroyed", "(Z)V", "GetSetAdDestroyed_ZHandler")]
			set {
				// The setter ID is resolved lazily, independently of the getter's, so writing
				// before ever reading still works.
				if (id_setAdDestroyed_Z == IntPtr.Zero)
					id_setAdDestroyed_Z = JNIEnv.GetMethodID (class_ref, "setAdDestroyed", "(Z)V");
				try {
					// One stack slot carries the boolean as a JNI jboolean for the "(Z)V" call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The same exact-type or subclass split as the getter. A subclass override
					// that calls base.AdDestroyed = x reaches Java's setAdDestroyed directly
					// instead of re-entering itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAdDestroyed_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdDestroyed", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for getAdLoaded. It follows the same lazy, create-once rule as
		/// cb_getAdDestroyed.
		/// </summary>
		static Delegate cb_getAdLoaded;
#pragma warning disable 0169
		static Delegate GetGetAdLoadedHandler ()
		{
			if (cb_getAdLoaded == null)
				cb_getAdLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetAdLoaded);
			return cb_getAdLoaded;
		}

		/// <summary>
		/// Wraps the Java this without taking ownership of it, then reads the virtual AdLoaded, so
		/// any managed override decides the boolean returned to Java.
		/// </summary>
		static bool n_GetAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdLoaded;
		}

		static Delegate cb_setAdLoaded_Z;
#pragma warning disable 0169
		static Delegate GetSetAdLoaded_ZHandler ()
		{
			if (cb_setAdLoaded_Z == null)
				cb_setAdLoaded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdLoaded_Z);
			return cb_setAdLoaded_Z;
		}

		/// <summary>
		/// Forwards Java's setAdLoaded argument into the virtual setter. Java code that flips the
		/// flag therefore passes through managed overrides.
		/// </summary>
		static void n_SetAdLoaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdLoaded = p0;
		}

		static IntPtr id_getAdLoaded;
		static IntPtr id_setAdLoaded_Z;
		/// <summary>
		/// Maps getAdLoaded "()Z" and setAdLoaded "(Z)V" onto one property. The state is held in
		/// the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe bool AdLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='getAdLoaded' and count(parameter)=0]"
			[Register ("getAdLoaded", "()Z", "GetGetAdLoadedHandler")]
			get {
				if (id_getAdLoaded == IntPtr.Zero)
					id_getAdLoaded = JNIEnv.GetMethodID (class_ref, "getAdLoaded", "()Z");
				try {

					// The exact type calls through the cached ID. A managed subclass resolves the
					// ID against ThresholdClass on every read, because that lookup is not cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getAdLoaded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdLoaded", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='setAdLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAdLoaded", "(Z)V", "GetSetAdLoaded_ZHandler")]
			set {
				if (id_setAdLoaded_Z == IntPtr.Zero)
					id_setAdLoaded_Z = JNIEnv.GetMethodID (class_ref, "setAdLoaded", "(Z)V");
				try {
					// The single argument slot holds value as a jboolean. Its layout must match
					// the one-parameter descriptor "(Z)V".
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAdLoaded_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdLoaded", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isDisplayOnComplete. Only a getter exists, so there is no
		/// matching setter delegate.
		/// </summary>
		static Delegate cb_isDisplayOnComplete;
#pragma warning disable 0169
		static Delegate GetIsDisplayOnCompleteHandler ()
		{
			if (cb_isDisplayOnComplete == null)
				cb_isDisplayOnComplete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayOnComplete);
			return cb_isDisplayOnComplete;
		}

		/// <summary>
		/// Called from Java's isDisplayOnComplete. It answers with the managed IsDisplayOnComplete,
		/// so an override in a further subclass takes effect.
		/// </summary>
		static bool n_IsDisplayOnComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDisplayOnComplete;
		}

		static IntPtr id_isDisplayOnComplete;
		/// <summary>
		/// Overrides the base's property with a read-only mapping to Java's isDisplayOnComplete
		/// "()Z". The Java "is" prefix becomes the property name.
		/// </summary>
		public override bool IsDisplayOnComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='isDisplayOnComplete' and count(parameter)=0]"
			[Register ("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler")]
			get {
				if (id_isDisplayOnComplete == IntPtr.Zero)
					id_isDisplayOnComplete = JNIEnv.GetMethodID (class_ref, "isDisplayOnComplete", "()Z");
				try {

					// Returns whatever boolean the Java method yields, unchanged. Subclasses go
					// nonvirtually to this class's Java body.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayOnComplete);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisplayOnComplete", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for isModuleLoaded. It is created on the first handler request and
		/// kept for the life of the type.
		/// </summary>
		static Delegate cb_isModuleLoaded;
#pragma warning disable 0169
		static Delegate GetIsModuleLoadedHandler ()
		{
			if (cb_isModuleLoaded == null)
				cb_isModuleLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsModuleLoaded);
			return cb_isModuleLoaded;
		}

		/// <summary>
		/// Java calls this to ask managed code whether the module is loaded. The answer comes from
		/// the virtual IsModuleLoaded property.
		/// </summary>
		static bool n_IsModuleLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsModuleLoaded;
		}

		static IntPtr id_isModuleLoaded;
		/// <summary>
		/// A read-only override backed by Java's isModuleLoaded "()Z". Each read is a JNI call, so
		/// the value is never stored on the managed side.
		/// </summary>
		public override bool IsModuleLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='isModuleLoaded' and count(parameter)=0]"
			[Register ("isModuleLoaded", "()Z", "GetIsModuleLoadedHandler")]
			get {
				if (id_isModuleLoaded == IntPtr.Zero)
					id_isModuleLoaded = JNIEnv.GetMethodID (class_ref, "isModuleLoaded", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isModuleLoaded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isModuleLoaded", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for getOnAdLoaded. It follows the same lazy-once pattern as the other
		/// callbacks.
		/// </summary>
		static Delegate cb_getOnAdLoaded;
#pragma warning disable 0169
		static Delegate GetGetOnAdLoadedHandler ()
		{
			if (cb_getOnAdLoaded == null)
				cb_getOnAdLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetOnAdLoaded);
			return cb_getOnAdLoaded;
		}

		/// <summary>
		/// Reads the virtual OnAdLoaded for Java, so a subclass override controls what
		/// getOnAdLoaded reports.
		/// </summary>
		static bool n_GetOnAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnAdLoaded;
		}

		static IntPtr id_getOnAdLoaded;
		/// <summary>
		/// Despite its name, this is a read-only boolean property backed by Java's getOnAdLoaded
		/// "()Z", not an event or a callback. It is virtual, not an override of the base.
		/// </summary>
		public virtual bool OnAdLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='getOnAdLoaded' and count(parameter)=0]"
			[Register ("getOnAdLoaded", "()Z", "GetGetOnAdLoadedHandler")]
			get {
				if (id_getOnAdLoaded == IntPtr.Zero)
					id_getOnAdLoaded = JNIEnv.GetMethodID (class_ref, "getOnAdLoaded", "()Z");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getOnAdLoaded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdLoaded", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for controlMedia. Its shape (env, this, WebView, String) takes two
		/// object references and returns nothing.
		/// </summary>
		static Delegate cb_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ControlMedia_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java arguments stay owned by the caller (DoNotTransfer). The WebView is wrapped by
		/// GetObject, and the Java string's text is copied into a managed string by GetString
		/// before the virtual ControlMedia runs.
		/// </summary>
		static void n_ControlMedia_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ControlMedia (p0, p1);
		}

		static IntPtr id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='controlMedia' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public override unsafe void ControlMedia (global::Android.Webkit.WebView p0, string p1)
		{
			if (id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// NewString makes a Java local reference holding p1's text. It is released in the
			// finally block, so it is freed even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The slot receives the Java string reference native_p1, not the managed p1. JNI
				// can pass only Java references.
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V"), __args);
			} finally {
				// Local references are limited, so each call releases the one it created instead
				// of waiting for the thread to return to Java.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_deleteModuleLocalCache;
#pragma warning disable 0169
		static Delegate GetDeleteModuleLocalCacheHandler ()
		{
			if (cb_deleteModuleLocalCache == null)
				cb_deleteModuleLocalCache = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DeleteModuleLocalCache);
			return cb_deleteModuleLocalCache;
		}

		/// <summary>
		/// Relays Java's deleteModuleLocalCache to the managed override and returns its boolean to
		/// Java unchanged.
		/// </summary>
		static bool n_DeleteModuleLocalCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteModuleLocalCache ();
		}

		static IntPtr id_deleteModuleLocalCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='deleteModuleLocalCache' and count(parameter)=0]"
		[Register ("deleteModuleLocalCache", "()Z", "GetDeleteModuleLocalCacheHandler")]
		public override bool DeleteModuleLocalCache ()
		{
			if (id_deleteModuleLocalCache == IntPtr.Zero)
				id_deleteModuleLocalCache = JNIEnv.GetMethodID (class_ref, "deleteModuleLocalCache", "()Z");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_deleteModuleLocalCache);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteModuleLocalCache", "()Z"));
			} finally {
			}
		}

		static Delegate cb_destroyAd_Landroid_webkit_WebView_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored destroyAd delegate, creating it on first use. Its Action shape
		/// carries one WebView reference.
		/// </summary>
		static Delegate GetDestroyAd_Landroid_webkit_WebView_Handler ()
		{
			if (cb_destroyAd_Landroid_webkit_WebView_ == null)
				cb_destroyAd_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DestroyAd_Landroid_webkit_WebView_);
			return cb_destroyAd_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Wraps the WebView reference without owning it, then calls the virtual DestroyAd, so a
		/// subclass override handles Java's request.
		/// </summary>
		static void n_DestroyAd_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DestroyAd (p0);
		}

		static IntPtr id_destroyAd_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='destroyAd' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("destroyAd", "(Landroid/webkit/WebView;)V", "GetDestroyAd_Landroid_webkit_WebView_Handler")]
		public override unsafe void DestroyAd (global::Android.Webkit.WebView p0)
		{
			if (id_destroyAd_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_destroyAd_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "destroyAd", "(Landroid/webkit/WebView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroyAd_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyAd", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_destroyModule;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored destroyModule delegate, creating it on first request. The Action
		/// (env, this) matches a method with no parameters.
		/// </summary>
		static Delegate GetDestroyModuleHandler ()
		{
			if (cb_destroyModule == null)
				cb_destroyModule = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyModule);
			return cb_destroyModule;
		}

		/// <summary>
		/// Forwards Java's parameterless destroyModule call to the virtual managed DestroyModule.
		/// </summary>
		static void n_DestroyModule (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyModule ();
		}

		static IntPtr id_destroyModule;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='destroyModule' and count(parameter)=0]"
		[Register ("destroyModule", "()V", "GetDestroyModuleHandler")]
		public override void DestroyModule ()
		{
			// With no arguments, the calls use the argument-less CallVoidMethod overloads. The
			// exact-type and subclass split is the same as elsewhere.
			if (id_destroyModule == IntPtr.Zero)
				id_destroyModule = JNIEnv.GetMethodID (class_ref, "destroyModule", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroyModule);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroyModule", "()V"));
			} finally {
			}
		}

		static Delegate cb_displayModuleInCurrentActivity_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is shaped Func (env, this, Activity) returning bool, matching
		/// "(Landroid/app/Activity;)Z".
		/// </summary>
		static Delegate GetDisplayModuleInCurrentActivity_Landroid_app_Activity_Handler ()
		{
			if (cb_displayModuleInCurrentActivity_Landroid_app_Activity_ == null)
				cb_displayModuleInCurrentActivity_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DisplayModuleInCurrentActivity_Landroid_app_Activity_);
			return cb_displayModuleInCurrentActivity_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity reference without taking ownership. The virtual
		/// DisplayModuleInCurrentActivity then decides the boolean handed back to Java.
		/// </summary>
		static bool n_DisplayModuleInCurrentActivity_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayModuleInCurrentActivity (p0);
		}

		static IntPtr id_displayModuleInCurrentActivity_Landroid_app_Activity_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='displayModuleInCurrentActivity' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("displayModuleInCurrentActivity", "(Landroid/app/Activity;)Z", "GetDisplayModuleInCurrentActivity_Landroid_app_Activity_Handler")]
		public virtual unsafe bool DisplayModuleInCurrentActivity (global::Android.App.Activity p0)
		{
			if (id_displayModuleInCurrentActivity_Landroid_app_Activity_ == IntPtr.Zero)
				id_displayModuleInCurrentActivity_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "displayModuleInCurrentActivity", "(Landroid/app/Activity;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Both dispatch branches write the Java boolean into __ret, which is returned once
				// after the branch.
				bool __ret;
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_displayModuleInCurrentActivity_Landroid_app_Activity_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "displayModuleInCurrentActivity", "(Landroid/app/Activity;)Z"), __args);
				return __ret;
			} finally {
			}
		}

		static Delegate cb_hideElements_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetHideElements_Landroid_webkit_WebView_Handler ()
		{
			if (cb_hideElements_Landroid_webkit_WebView_ == null)
				cb_hideElements_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HideElements_Landroid_webkit_WebView_);
			return cb_hideElements_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Java's hideElements enters here. The WebView is wrapped without transfer and handed to
		/// the virtual HideElements.
		/// </summary>
		static void n_HideElements_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HideElements (p0);
		}

		static IntPtr id_hideElements_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='hideElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("hideElements", "(Landroid/webkit/WebView;)V", "GetHideElements_Landroid_webkit_WebView_Handler")]
		public override unsafe void HideElements (global::Android.Webkit.WebView p0)
		{
			if (id_hideElements_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_hideElements_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "hideElements", "(Landroid/webkit/WebView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hideElements_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideElements", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored loadingModule delegate, creating it on first request. Its Action
		/// shape carries three references: Context, String and AppAd.
		/// </summary>
		static Delegate GetLoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_Handler ()
		{
			if (cb_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ == null)
				cb_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_);
			return cb_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_;
		}

		/// <summary>
		/// Converts each of the three Java references while the caller keeps ownership. The Context
		/// and AppAd are wrapped by GetObject, the String is copied by GetString, and then the
		/// virtual LoadingModule runs.
		/// </summary>
		static void n_LoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Dratelin.Android.Module.AppAd p2 = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LoadingModule (p0, p1, p2);
		}

		static IntPtr id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='loadingModule' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dratelin.android.module.AppAd']]"
		[Register ("loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V", "GetLoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_Handler")]
		public override unsafe void LoadingModule (global::Android.Content.Context p0, string p1, global::Com.Dratelin.Android.Module.AppAd p2)
		{
			if (id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ == IntPtr.Zero)
				id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ = JNIEnv.GetMethodID (class_ref, "loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V");
			// Only the string argument needs a fresh Java local reference. The Context and AppAd
			// already wrap Java objects whose handles are passed directly.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots in descriptor order: Context at 0, the Java string native_p1 at 1,
				// AppAd at 2. Reordering them breaks the call's signature.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V"), __args);
			} finally {
				// Frees the string's local reference in every outcome, including an exception from
				// either dispatch branch.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_onAppModuleLoaded_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler ()
		{
			if (cb_onAppModuleLoaded_Landroid_webkit_WebView_ == null)
				cb_onAppModuleLoaded_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppModuleLoaded_Landroid_webkit_WebView_);
			return cb_onAppModuleLoaded_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Relays Java's onAppModuleLoaded with its WebView into the virtual managed
		/// OnAppModuleLoaded.
		/// </summary>
		static void n_OnAppModuleLoaded_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAppModuleLoaded (p0);
		}

		static IntPtr id_onAppModuleLoaded_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='onAppModuleLoaded' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onAppModuleLoaded", "(Landroid/webkit/WebView;)V", "GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler")]
		public override unsafe void OnAppModuleLoaded (global::Android.Webkit.WebView p0)
		{
			if (id_onAppModuleLoaded_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_onAppModuleLoaded_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onAppModuleLoaded", "(Landroid/webkit/WebView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAppModuleLoaded_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAppModuleLoaded", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onCloseClick_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's Action shape (env, this, WebView, bool) matches
		/// "(Landroid/webkit/WebView;Z)V".
		/// </summary>
		static Delegate GetOnCloseClick_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_onCloseClick_Landroid_webkit_WebView_Z == null)
				cb_onCloseClick_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnCloseClick_Landroid_webkit_WebView_Z);
			return cb_onCloseClick_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// The boolean arrives already converted, as p1. Only the WebView needs wrapping before the
		/// virtual OnCloseClick is called.
		/// </summary>
		static void n_OnCloseClick_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseClick (p0, p1);
		}

		static IntPtr id_onCloseClick_Landroid_webkit_WebView_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='onCloseClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onCloseClick", "(Landroid/webkit/WebView;Z)V", "GetOnCloseClick_Landroid_webkit_WebView_ZHandler")]
		public override unsafe void OnCloseClick (global::Android.Webkit.WebView p0, bool p1)
		{
			if (id_onCloseClick_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_onCloseClick_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onCloseClick", "(Landroid/webkit/WebView;Z)V");
			try {
				// Two slots: the WebView reference at 0 and the boolean at 1, matching the
				// descriptor order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCloseClick_Landroid_webkit_WebView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCloseClick", "(Landroid/webkit/WebView;Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Forwards Java's onDestroy to the managed OnDestroy. That member is virtual, so a
		/// subclass can observe the call.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}

		static IntPtr id_onDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDestroy", "()V"));
			} finally {
			}
		}

		static Delegate cb_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler ()
		{
			if (cb_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ == null)
				cb_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_);
			return cb_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the WebView and copies the Java string, both without taking ownership, then calls
		/// the virtual OnLinkClick.
		/// </summary>
		static void n_OnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnLinkClick (p0, p1);
		}

		static IntPtr id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='onLinkClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public override unsafe void OnLinkClick (global::Android.Webkit.WebView p0, string p1)
		{
			if (id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// Converts p1 into a Java local reference for the call. It is freed in finally,
			// exactly as in ControlMedia.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The Java string reference goes in the second slot, behind the WebView, as
				// "(Landroid/webkit/WebView;Ljava/lang/String;)V" requires.
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_setLayout_Landroid_widget_RelativeLayout_;
#pragma warning disable 0169
		static Delegate GetSetLayout_Landroid_widget_RelativeLayout_Handler ()
		{
			if (cb_setLayout_Landroid_widget_RelativeLayout_ == null)
				cb_setLayout_Landroid_widget_RelativeLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayout_Landroid_widget_RelativeLayout_);
			return cb_setLayout_Landroid_widget_RelativeLayout_;
		}

		/// <summary>
		/// Wraps the RelativeLayout reference without owning it and hands it to the virtual
		/// SetLayout.
		/// </summary>
		static void n_SetLayout_Landroid_widget_RelativeLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.RelativeLayout p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLayout (p0);
		}

		static IntPtr id_setLayout_Landroid_widget_RelativeLayout_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='setLayout' and count(parameter)=1 and parameter[1][@type='android.widget.RelativeLayout']]"
		[Register ("setLayout", "(Landroid/widget/RelativeLayout;)V", "GetSetLayout_Landroid_widget_RelativeLayout_Handler")]
		public virtual unsafe void SetLayout (global::Android.Widget.RelativeLayout p0)
		{
			if (id_setLayout_Landroid_widget_RelativeLayout_ == IntPtr.Zero)
				id_setLayout_Landroid_widget_RelativeLayout_ = JNIEnv.GetMethodID (class_ref, "setLayout", "(Landroid/widget/RelativeLayout;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLayout_Landroid_widget_RelativeLayout_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLayout", "(Landroid/widget/RelativeLayout;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setListener_Lcom_dratelin_android_listener_AppModuleListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_dratelin_android_listener_AppModuleListener_Handler ()
		{
			if (cb_setListener_Lcom_dratelin_android_listener_AppModuleListener_ == null)
				cb_setListener_Lcom_dratelin_android_listener_AppModuleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_dratelin_android_listener_AppModuleListener_);
			return cb_setListener_Lcom_dratelin_android_listener_AppModuleListener_;
		}

		/// <summary>
		/// GetObject is asked for the interface type IAppModuleListener, so Java's listener object
		/// reaches managed code as something that implements that interface.
		/// </summary>
		static void n_SetListener_Lcom_dratelin_android_listener_AppModuleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dratelin.Android.Listener.IAppModuleListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Listener.IAppModuleListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		static IntPtr id_setListener_Lcom_dratelin_android_listener_AppModuleListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.dratelin.android.listener.AppModuleListener']]"
		[Register ("setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V", "GetSetListener_Lcom_dratelin_android_listener_AppModuleListener_Handler")]
		public override unsafe void SetListener (global::Com.Dratelin.Android.Listener.IAppModuleListener p0)
		{
			if (id_setListener_Lcom_dratelin_android_listener_AppModuleListener_ == IntPtr.Zero)
				id_setListener_Lcom_dratelin_android_listener_AppModuleListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_dratelin_android_listener_AppModuleListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setLoading_Landroid_webkit_WebView_Z;
#pragma warning disable 0169
		static Delegate GetSetLoading_Landroid_webkit_WebView_ZHandler ()
		{
			if (cb_setLoading_Landroid_webkit_WebView_Z == null)
				cb_setLoading_Landroid_webkit_WebView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetLoading_Landroid_webkit_WebView_Z);
			return cb_setLoading_Landroid_webkit_WebView_Z;
		}

		/// <summary>
		/// Wraps the WebView, takes the boolean p1 as is, and calls the virtual SetLoading.
		/// </summary>
		static void n_SetLoading_Landroid_webkit_WebView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoading (p0, p1);
		}

		static IntPtr id_setLoading_Landroid_webkit_WebView_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='setLoading' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("setLoading", "(Landroid/webkit/WebView;Z)V", "GetSetLoading_Landroid_webkit_WebView_ZHandler")]
		public override unsafe void SetLoading (global::Android.Webkit.WebView p0, bool p1)
		{
			if (id_setLoading_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_setLoading_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "setLoading", "(Landroid/webkit/WebView;Z)V");
			try {
				// Two slots in descriptor order: the WebView reference, then the jboolean.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLoading_Landroid_webkit_WebView_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoading", "(Landroid/webkit/WebView;Z)V"), __args);
			} finally {
			}
		}

		static Delegate cb_showElements_Landroid_webkit_WebView_;
#pragma warning disable 0169
		static Delegate GetShowElements_Landroid_webkit_WebView_Handler ()
		{
			if (cb_showElements_Landroid_webkit_WebView_ == null)
				cb_showElements_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShowElements_Landroid_webkit_WebView_);
			return cb_showElements_Landroid_webkit_WebView_;
		}

		/// <summary>
		/// Relays Java's showElements with its WebView into the virtual managed ShowElements.
		/// </summary>
		static void n_ShowElements_Landroid_webkit_WebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Webkit.WebView p0 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShowElements (p0);
		}

		static IntPtr id_showElements_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='showElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("showElements", "(Landroid/webkit/WebView;)V", "GetShowElements_Landroid_webkit_WebView_Handler")]
		public override unsafe void ShowElements (global::Android.Webkit.WebView p0)
		{
			if (id_showElements_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_showElements_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "showElements", "(Landroid/webkit/WebView;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_showElements_Landroid_webkit_WebView_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showElements", "(Landroid/webkit/WebView;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_updateLayout_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the stored updateLayout delegate, creating it on first request. Its Action shape
		/// carries a plain int, so no reference conversion is involved.
		/// </summary>
		static Delegate GetUpdateLayout_IHandler ()
		{
			if (cb_updateLayout_I == null)
				cb_updateLayout_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_UpdateLayout_I);
			return cb_updateLayout_I;
		}

		/// <summary>
		/// The Java int arrives as a managed int with no wrapping, and goes straight to the virtual
		/// UpdateLayout.
		/// </summary>
		static void n_UpdateLayout_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dratelin.Android.Module.AppModuleController __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppModuleController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLayout (p0);
		}

		static IntPtr id_updateLayout_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleController']/method[@name='updateLayout' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateLayout", "(I)V", "GetUpdateLayout_IHandler")]
		public virtual unsafe void UpdateLayout (int p0)
		{
			if (id_updateLayout_I == IntPtr.Zero)
				id_updateLayout_I = JNIEnv.GetMethodID (class_ref, "updateLayout", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int fills the slot as a JNI jint for "(I)V". Any int value is passed through
				// unchanged.
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateLayout_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateLayout", "(I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates an IAppModuleListenerImplementor, passing this controller as its constructor
		/// argument.
		/// </summary>
		global::Com.Dratelin.Android.Listener.IAppModuleListenerImplementor __CreateIAppModuleListenerImplementor ()
		{
			return new global::Com.Dratelin.Android.Listener.IAppModuleListenerImplementor (this);
		}
	}
}
