/*
 * Java-side object, created through JNI, that implements IAppListener for managed code. The
 * constructor builds the Java peer with its no-argument constructor and remembers a sender. Each
 * OnServerSync call wraps the incoming list in AppEventArgs and raises Handler with that sender.
 * __IsEmpty reports whether any handler is still attached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;



namespace Com.Dratelin.Android.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppListener']"
	[global::Android.Runtime.RegisterAttribute ("mono/com/dratelin/android/listener/AppListenerImplementor")]
	internal sealed class IAppListenerImplementor : global::Java.Lang.Object, IAppListener {
		object sender;

		public IAppListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dratelin/android/listener/AppListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the construction started in the base initializer, and must run only after
			// the base constructor has received the new handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
		public EventHandler<AppEventArgs> Handler;

		public void OnServerSync (global::System.Collections.Generic.IList<string> p0)
		{
			// Copying to a local keeps a handler removed between the null check and the call from
			// causing a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AppEventArgs (p0));
		}
		
		internal static bool __IsEmpty (IAppListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
