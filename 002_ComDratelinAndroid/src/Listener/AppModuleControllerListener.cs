using System;
using Android.Content;
using Android.Runtime;
using Android.Webkit;

namespace Com.Dratelin.Android.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']"
	[Register ("com/dratelin/android/listener/AppModuleControllerListener", "", "Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker")]
	public interface IAppModuleControllerListener : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Read-only flag read by the native library. Implementers supply it. The Java interface
		/// exposes it only as isDisplayOnComplete(), so there is no setter.
		/// </summary>
		bool IsDisplayOnComplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='isDisplayOnComplete' and count(parameter)=0]"
			[Register ("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")] get;
		}

		/// <summary>
		/// Read-only state flag mapped to isModuleFailed(). It is a separate method from
		/// IsModuleLoaded, so the two values are not tied together by this interface.
		/// </summary>
		bool IsModuleFailed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='isModuleFailed' and count(parameter)=0]"
			[Register ("isModuleFailed", "()Z", "GetIsModuleFailedHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")] get;
		}
		/// <summary>
		/// Read-only state flag mapped to isModuleLoaded(). Java calls it through the invoker type
		/// named in the Register attribute.
		/// </summary>
		bool IsModuleLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='isModuleLoaded' and count(parameter)=0]"
			[Register ("isModuleLoaded", "()Z", "GetIsModuleLoadedHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='autoCacheModule' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("autoCacheModule", "(Landroid/content/Context;)V", "GetAutoCacheModule_Landroid_content_Context_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void AutoCacheModule (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='controlMedia' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void ControlMedia (global::Android.Webkit.WebView p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='destroyAd' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("destroyAd", "(Landroid/webkit/WebView;)V", "GetDestroyAd_Landroid_webkit_WebView_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void DestroyAd (global::Android.Webkit.WebView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='hideElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("hideElements", "(Landroid/webkit/WebView;)V", "GetHideElements_Landroid_webkit_WebView_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void HideElements (global::Android.Webkit.WebView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='onAppModuleFailed' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("onAppModuleFailed", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnAppModuleFailed_Landroid_content_Context_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void OnAppModuleFailed (global::Android.Content.Context p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='onAppModuleLoaded' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("onAppModuleLoaded", "(Landroid/webkit/WebView;)V", "GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void OnAppModuleLoaded (global::Android.Webkit.WebView p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='onCloseClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("onCloseClick", "(Landroid/webkit/WebView;Z)V", "GetOnCloseClick_Landroid_webkit_WebView_ZHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void OnCloseClick (global::Android.Webkit.WebView p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='onLinkClick' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String']]"
		[Register ("onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void OnLinkClick (global::Android.Webkit.WebView p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='onReward' and count(parameter)=0]"
		[Register ("onReward", "()V", "GetOnRewardHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void OnReward ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='setLoading' and count(parameter)=2 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='boolean']]"
		[Register ("setLoading", "(Landroid/webkit/WebView;Z)V", "GetSetLoading_Landroid_webkit_WebView_ZHandler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void SetLoading (global::Android.Webkit.WebView p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleControllerListener']/method[@name='showElements' and count(parameter)=1 and parameter[1][@type='android.webkit.WebView']]"
		[Register ("showElements", "(Landroid/webkit/WebView;)V", "GetShowElements_Landroid_webkit_WebView_Handler:Com.Dratelin.Android.Listener.IAppModuleControllerListenerInvoker, RenreRen")]
		void ShowElements (global::Android.Webkit.WebView p0);

	}
}
