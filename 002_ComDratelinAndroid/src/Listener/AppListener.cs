using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppListener']"
	[Register ("com/dratelin/android/listener/AppListener", "", "Com.Dratelin.Android.Listener.IAppListenerInvoker")]
	public interface IAppListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppListener']/method[@name='onServerSync' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;java.lang.String&gt;']]"
		[Register ("onServerSync", "(Ljava/util/ArrayList;)V", "GetOnServerSync_Ljava_util_ArrayList_Handler:Com.Dratelin.Android.Listener.IAppListenerInvoker, RenreRen")]
		void OnServerSync (IList<string> p0);

	}
}
