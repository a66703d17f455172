/*
 * Uses the same forwarding scheme as the listener implementor, for the two loader callbacks. A
 * Java peer of the registered mono class is created, and each call to OnModuleCompleted or
 * OnModuleDisplayed becomes an invocation of the matching handler field with the stored sender.
 * The call is dropped if that field is null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dratelin.Android.Listener {
	[global::Android.Runtime.Register ("mono/com/dratelin/android/listener/AppModuleLoaderListenerImplementor")]
	internal sealed class IAppModuleLoaderListenerImplementor : global::Java.Lang.Object, IAppModuleLoaderListener {

		object sender;

		public EventHandler<ModuleCompletedEventArgs> OnModuleCompletedHandler;
		public EventHandler<ModuleDisplayedEventArgs> OnModuleDisplayedHandler;

		public IAppModuleLoaderListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/dratelin/android/listener/AppModuleLoaderListenerImplementor", "()V", new JValue [0]),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
			this.sender = sender;
		}

		public void OnModuleCompleted (string p0, bool p1, bool p2)
		{
			// The local copy makes the null check and the invocation use the same delegate.
			var handler = OnModuleCompletedHandler;
			if (handler != null)
				handler (sender, new ModuleCompletedEventArgs (p0, p1, p2));
		}

		public void OnModuleDisplayed (bool p0)
		{
			var handler = OnModuleDisplayedHandler;
			if (handler != null)
				handler (sender, new ModuleDisplayedEventArgs (p0));
		}

		/// <summary>
		/// Returns false as soon as either handler field is set.
		/// </summary>
		internal static bool __IsEmpty (IAppModuleLoaderListenerImplementor value)
		{
			return value.OnModuleCompletedHandler == null && value.OnModuleDisplayedHandler == null;
		}
	}
}
