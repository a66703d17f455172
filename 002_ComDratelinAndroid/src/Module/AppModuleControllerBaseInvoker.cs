/*
 * Lets managed code call a Java object through the AppModuleControllerBase type by overriding each
 * of its members shown here with a direct JNI call on the wrapped instance. Each member follows
 * the same path. On first use it looks up the Java method ID by name and signature against
 * class_ref and stores it in a static field. It then packs the arguments into a stack-allocated
 * JValue array and calls through JNIEnv on Handle. Managed strings become Java string local
 * references before the call and are deleted in a finally block, so the Java side never sees a
 * managed string.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Module {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']"
	[global::Android.Runtime.Register ("com/dratelin/android/module/AppModuleControllerBase", DoNotGenerateAcw=true)]
	internal class AppModuleControllerBaseInvoker : AppModuleControllerBase {

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer tells
		/// the base how to treat ownership of handle, for example whether a passed local reference
		/// is taken over and released.
		/// </summary>
		public AppModuleControllerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns this wrapper's own type. Every override below uses JNI's virtual Call*Method
		/// functions, so the Java object's own implementation of each method is the one that runs.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (AppModuleControllerBaseInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID shared by all instances; IntPtr.Zero means it has not been looked
		/// up yet. Under JNI rules an ID stays valid while its class is loaded, so reusing it
		/// across calls is sound.
		/// </summary>
		static IntPtr id_deleteModuleLocalCache;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='deleteModuleLocalCache' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deleteModuleLocalCache", "()Z", "GetDeleteModuleLocalCacheHandler")]
		public override bool DeleteModuleLocalCache ()
		{
			// "()Z" is the JNI signature for no parameters returning a Java boolean; both name and
			// signature must match the Java declaration exactly or the lookup fails.
			if (id_deleteModuleLocalCache == IntPtr.Zero)
				id_deleteModuleLocalCache = JNIEnv.GetMethodID (class_ref, "deleteModuleLocalCache", "()Z");
			// The result comes straight from Java on each call; nothing is cached on the managed
			// side.
			return JNIEnv.CallBooleanMethod  (Handle, id_deleteModuleLocalCache);
		}

		static IntPtr id_destroyModule;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='destroyModule' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroyModule", "()V", "GetDestroyModuleHandler")]
		public override void DestroyModule ()
		{
			// "()V" means no parameters and no return value.
			if (id_destroyModule == IntPtr.Zero)
				id_destroyModule = JNIEnv.GetMethodID (class_ref, "destroyModule", "()V");
			// Runs synchronously on the calling thread; whatever it changes lives in the Java
			// object, not in managed fields.
			JNIEnv.CallVoidMethod  (Handle, id_destroyModule);
		}

		/// <summary>
		/// The long field name encodes the parameter types, so this overload's method ID has its
		/// own slot and cannot collide with another loadingModule signature.
		/// </summary>
		static IntPtr id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='loadingModule' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.dratelin.android.module.AppAd']]"
		[global::Android.Runtime.Register ("loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V", "GetLoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_Handler")]
		public override unsafe void LoadingModule (global::Android.Content.Context p0, string p1, global::Com.Dratelin.Android.Module.AppAd p2)
		{
			if (id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ == IntPtr.Zero)
				id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_ = JNIEnv.GetMethodID (class_ref, "loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V");
			// A managed string cannot go into a JValue directly, so p1 is first turned into a Java
			// string local reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, one per parameter in signature order; stack allocation avoids a
				// heap array on every call and vanishes when the method returns.
				JValue* __args = stackalloc JValue [3];
				// Context and AppAd are Java-backed objects, so their JValues carry the underlying
				// JNI handles.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The order of __args must match the signature exactly: Context, String, AppAd.
				// Swapping entries would hand Java objects of the wrong type.
				JNIEnv.CallVoidMethod (Handle, id_loadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_, __args);
			} finally {
				// Placed in finally so the string reference is deleted even if the Java method
				// throws; otherwise each failing call would leave a local reference behind in the
				// current native frame.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Method ID for setListener(AppModuleListener), looked up lazily like the others.
		/// </summary>
		static IntPtr id_setListener_Lcom_dratelin_android_listener_AppModuleListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.dratelin.android.listener.AppModuleListener']]"
		[global::Android.Runtime.Register ("setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V", "GetSetListener_Lcom_dratelin_android_listener_AppModuleListener_Handler")]
		public override unsafe void SetListener (global::Com.Dratelin.Android.Listener.IAppModuleListener p0)
		{
			if (id_setListener_Lcom_dratelin_android_listener_AppModuleListener_ == IntPtr.Zero)
				id_setListener_Lcom_dratelin_android_listener_AppModuleListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V");
			// A single-slot argument array; p0 is an interface wrapper, and its JValue carries the
			// handle of the Java object behind it.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No local reference is created here, so unlike the string-taking methods there is
			// nothing to release afterwards.
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_dratelin_android_listener_AppModuleListener_, __args);
		}

		/// <summary>
		/// Backs the IsDisplayOnComplete getter; the Java name keeps its "is" prefix while the
		/// managed side exposes a property.
		/// </summary>
		static IntPtr id_isDisplayOnComplete;
		public override bool IsDisplayOnComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='isDisplayOnComplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler")]
			get {
				if (id_isDisplayOnComplete == IntPtr.Zero)
					id_isDisplayOnComplete = JNIEnv.GetMethodID (class_ref, "isDisplayOnComplete", "()Z");
				// Read live from Java on every access, so two reads can differ if the Java object
				// changes in between.
				return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayOnComplete);
			}
		}

		/// <summary>
		/// Same lazy lookup pattern as id_isDisplayOnComplete, kept in a separate static slot.
		/// </summary>
		static IntPtr id_isModuleLoaded;
		public override bool IsModuleLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='isModuleLoaded' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isModuleLoaded", "()Z", "GetIsModuleLoadedHandler")]
			get {
				if (id_isModuleLoaded == IntPtr.Zero)
					id_isModuleLoaded = JNIEnv.GetMethodID (class_ref, "isModuleLoaded", "()Z");
				// The property has no setter, so managed code can only observe this state, not
				// change it.
				return JNIEnv.CallBooleanMethod  (Handle, id_isModuleLoaded);
			}
		}

		static IntPtr id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='controlMedia' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public override unsafe void ControlMedia (global::Android.Webkit.WebView p0, string p1)
		{
			// Resolves controlMedia(WebView, String); a different parameter list in Java would
			// make this lookup fail.
			if (id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// Same string handling as LoadingModule: p1 becomes a local reference that is released
			// in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The arguments are the WebView first and then the string, matching
				// "(Landroid/webkit/WebView;Ljava/lang/String;)V".
				JNIEnv.CallVoidMethod (Handle, id_controlMedia_Landroid_webkit_WebView_Ljava_lang_String_, __args);
			} finally {
				// Releases the string reference whether the call returns normally or throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_destroyAd_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='destroyAd' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("destroyAd", "(Landroid/webkit/WebView;)V", "GetDestroyAd_Landroid_webkit_WebView_Handler")]
		public override unsafe void DestroyAd (global::Android.Webkit.WebView p0)
		{
			// The signature takes one WebView and returns nothing.
			if (id_destroyAd_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_destroyAd_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "destroyAd", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Hands only the view's handle to Java; what happens to the view is decided there.
			JNIEnv.CallVoidMethod (Handle, id_destroyAd_Landroid_webkit_WebView_, __args);
		}

		static IntPtr id_hideElements_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='hideElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("hideElements", "(Landroid/webkit/WebView;)V", "GetHideElements_Landroid_webkit_WebView_Handler")]
		public override unsafe void HideElements (global::Android.Webkit.WebView p0)
		{
			// hideElements and showElements have the same shape but keep separate cached IDs,
			// because a JNI method ID belongs to one name and signature.
			if (id_hideElements_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_hideElements_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "hideElements", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_hideElements_Landroid_webkit_WebView_, __args);
		}

		static IntPtr id_onAppModuleLoaded_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='onAppModuleLoaded' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("onAppModuleLoaded", "(Landroid/webkit/WebView;)V", "GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler")]
		public override unsafe void OnAppModuleLoaded (global::Android.Webkit.WebView p0)
		{
			// Resolved on first call and reused for every later notification on any instance.
			if (id_onAppModuleLoaded_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_onAppModuleLoaded_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "onAppModuleLoaded", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the WebView to the Java onAppModuleLoaded.
			JNIEnv.CallVoidMethod (Handle, id_onAppModuleLoaded_Landroid_webkit_WebView_, __args);
		}

		static IntPtr id_onCloseClick_Landroid_webkit_WebView_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='onCloseClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onCloseClick", "(Landroid/webkit/WebView;Z)V", "GetOnCloseClick_Landroid_webkit_WebView_ZHandler")]
		public override unsafe void OnCloseClick (global::Android.Webkit.WebView p0, bool p1)
		{
			// The trailing "Z" in the signature is the boolean parameter, so this resolves only if
			// Java declares onCloseClick(WebView, boolean).
			if (id_onCloseClick_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_onCloseClick_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "onCloseClick", "(Landroid/webkit/WebView;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// JValue converts the managed bool into a JNI jboolean.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onCloseClick_Landroid_webkit_WebView_Z, __args);
		}

		static IntPtr id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='onLinkClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public override unsafe void OnLinkClick (global::Android.Webkit.WebView p0, string p1)
		{
			// Same signature as controlMedia, but it has its own cached ID because the method name
			// differs.
			if (id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ == IntPtr.Zero)
				id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V");
			// A local string reference for p1; it is deleted below however the call ends.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onLinkClick_Landroid_webkit_WebView_Ljava_lang_String_, __args);
			} finally {
				// Without this delete, each link click would leave one local reference alive until
				// the native frame returns.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_setLoading_Landroid_webkit_WebView_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='setLoading' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setLoading", "(Landroid/webkit/WebView;Z)V", "GetSetLoading_Landroid_webkit_WebView_ZHandler")]
		public override unsafe void SetLoading (global::Android.Webkit.WebView p0, bool p1)
		{
			// The same signature shape as onCloseClick: a WebView and a boolean.
			if (id_setLoading_Landroid_webkit_WebView_Z == IntPtr.Zero)
				id_setLoading_Landroid_webkit_WebView_Z = JNIEnv.GetMethodID (class_ref, "setLoading", "(Landroid/webkit/WebView;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// p1 goes across as a jboolean in the second slot.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setLoading_Landroid_webkit_WebView_Z, __args);
		}

		static IntPtr id_showElements_Landroid_webkit_WebView_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']/method[@name='showElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[global::Android.Runtime.Register ("showElements", "(Landroid/webkit/WebView;)V", "GetShowElements_Landroid_webkit_WebView_Handler")]
		public override unsafe void ShowElements (global::Android.Webkit.WebView p0)
		{
			// Mirrors hideElements, with its own cached ID.
			if (id_showElements_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_showElements_Landroid_webkit_WebView_ = JNIEnv.GetMethodID (class_ref, "showElements", "(Landroid/webkit/WebView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java showElements on the wrapped object with the given view.
			JNIEnv.CallVoidMethod (Handle, id_showElements_Landroid_webkit_WebView_, __args);
		}

	}
}
