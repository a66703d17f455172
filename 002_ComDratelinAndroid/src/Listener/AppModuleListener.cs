using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']"
	[Register ("com/dratelin/android/listener/AppModuleListener", "", "Com.Dratelin.Android.Listener.IAppModuleListenerInvoker")]
	public interface IAppModuleListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']/method[@name='onModuleCached' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onModuleCached", "(Ljava/lang/String;)V", "GetOnModuleCached_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleListenerInvoker, RenreRen")]
		void OnModuleCached (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']/method[@name='onModuleClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onModuleClicked", "(Ljava/lang/String;)V", "GetOnModuleClicked_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleListenerInvoker, RenreRen")]
		void OnModuleClicked (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']/method[@name='onModuleClosed' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("onModuleClosed", "(Ljava/lang/String;Z)V", "GetOnModuleClosed_Ljava_lang_String_ZHandler:Com.Dratelin.Android.Listener.IAppModuleListenerInvoker, RenreRen")]
		void OnModuleClosed (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']/method[@name='onModuleFailed' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("onModuleFailed", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnModuleFailed_Ljava_lang_String_Ljava_lang_String_ZHandler:Com.Dratelin.Android.Listener.IAppModuleListenerInvoker, RenreRen")]
		void OnModuleFailed (string p0, string p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleListener']/method[@name='onModuleLoaded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onModuleLoaded", "(Ljava/lang/String;)V", "GetOnModuleLoaded_Ljava_lang_String_Handler:Com.Dratelin.Android.Listener.IAppModuleListenerInvoker, RenreRen")]
		void OnModuleLoaded (string p0);

	}
}
