/*
 * Managed face of an abstract Java controller class. The Register attributes tie the type and each
 * member to its Java name and JNI signature, so that calls and overrides cross between .NET and
 * the Java object. The class handle is looked up once and cached, and the Threshold members report
 * that class and this type to Java.Lang.Object. Every member is abstract, so a concrete subclass
 * supplies loading, display, caching and listener handling.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Module {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppModuleControllerBase']"
	[global::Android.Runtime.Register ("com/dratelin/android/module/AppModuleControllerBase", DoNotGenerateAcw=true)]
	public abstract class AppModuleControllerBase : global::Java.Lang.Object {

		/// <summary>
		/// Holds the cached Java class reference; JNIEnv.FindClass fills it on the first read of
		/// class_ref and returns it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/module/AppModuleControllerBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppModuleControllerBase); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// the wrapper takes over that reference.
		/// </summary>
		protected AppModuleControllerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract bool IsDisplayOnComplete {
			// The signature ()Z means no arguments and a Java boolean result.
			[Register ("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler")] get;
		}

		public abstract bool IsModuleLoaded {
			[Register ("isModuleLoaded", "()Z", "GetIsModuleLoadedHandler")] get;
		}

		/// <summary>
		/// The signature (Landroid/webkit/WebView;Ljava/lang/String;)V takes a WebView and a String
		/// and returns void; the third string names the handler that lets Java reach an override.
		/// </summary>
		[Register ("controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public abstract void ControlMedia (global::Android.Webkit.WebView p0, string p1);

		[Register ("deleteModuleLocalCache", "()Z", "GetDeleteModuleLocalCacheHandler")]
		public abstract bool DeleteModuleLocalCache ();

		[Register ("destroyAd", "(Landroid/webkit/WebView;)V", "GetDestroyAd_Landroid_webkit_WebView_Handler")]
		public abstract void DestroyAd (global::Android.Webkit.WebView p0);

		[Register ("destroyModule", "()V", "GetDestroyModuleHandler")]
		public abstract void DestroyModule ();

		[Register ("hideElements", "(Landroid/webkit/WebView;)V", "GetHideElements_Landroid_webkit_WebView_Handler")]
		public abstract void HideElements (global::Android.Webkit.WebView p0);

		/// <summary>
		/// Takes a Context, a String and an AppAd object, and returns nothing.
		/// </summary>
		[Register ("loadingModule", "(Landroid/content/Context;Ljava/lang/String;Lcom/dratelin/android/module/AppAd;)V", "GetLoadingModule_Landroid_content_Context_Ljava_lang_String_Lcom_dratelin_android_module_AppAd_Handler")]
		public abstract void LoadingModule (global::Android.Content.Context p0, string p1, global::Com.Dratelin.Android.Module.AppAd p2);

		[Register ("onAppModuleLoaded", "(Landroid/webkit/WebView;)V", "GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler")]
		public abstract void OnAppModuleLoaded (global::Android.Webkit.WebView p0);

		/// <summary>
		/// The Z after the WebView is a boolean parameter, so the method takes the view and a flag.
		/// </summary>
		[Register ("onCloseClick", "(Landroid/webkit/WebView;Z)V", "GetOnCloseClick_Landroid_webkit_WebView_ZHandler")]
		public abstract void OnCloseClick (global::Android.Webkit.WebView p0, bool p1);

		[Register ("onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
		public abstract void OnLinkClick (global::Android.Webkit.WebView p0, string p1);

		/// <summary>
		/// The Java parameter type is the AppModuleListener interface, which IAppModuleListener
		/// stands for on the managed side.
		/// </summary>
		[Register ("setListener", "(Lcom/dratelin/android/listener/AppModuleListener;)V", "GetSetListener_Lcom_dratelin_android_listener_AppModuleListener_Handler")]
		public abstract void SetListener (global::Com.Dratelin.Android.Listener.IAppModuleListener p0);

		[Register ("setLoading", "(Landroid/webkit/WebView;Z)V", "GetSetLoading_Landroid_webkit_WebView_ZHandler")]
		public abstract void SetLoading (global::Android.Webkit.WebView p0, bool p1);

		[Register ("showElements", "(Landroid/webkit/WebView;)V", "GetShowElements_Landroid_webkit_WebView_Handler")]
		public abstract void ShowElements (global::Android.Webkit.WebView p0);
	}
}
