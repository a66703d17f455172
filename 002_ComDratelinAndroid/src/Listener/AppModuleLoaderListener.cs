using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleLoaderListener']"
	[Register ("com/dratelin/android/listener/AppModuleLoaderListener", "", "Com.Dratelin.Android.Listener.IAppModuleLoaderListenerInvoker")]
	public interface IAppModuleLoaderListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleLoaderListener']/method[@name='onModuleCompleted' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("onModuleCompleted", "(Ljava/lang/String;ZZ)V", "GetOnModuleCompleted_Ljava_lang_String_ZZHandler:Com.Dratelin.Android.Listener.IAppModuleLoaderListenerInvoker, RenreRen")]
		void OnModuleCompleted (string p0, bool p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleLoaderListener']/method[@name='onModuleDisplayed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onModuleDisplayed", "(Z)V", "GetOnModuleDisplayed_ZHandler:Com.Dratelin.Android.Listener.IAppModuleLoaderListenerInvoker, RenreRen")]
		void OnModuleDisplayed (bool p0);

	}
}
