/*
 * Adapts the Java listener interface to .NET events. A Java peer of the registered mono class is
 * created, and each callback it receives is forwarded to the matching public handler field,
 * wrapped in a new EventArgs and passed with the stored sender. A callback whose handler field is
 * null is dropped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dratelin.Android.Listener {
	[global::Android.Runtime.Register ("mono/com/dratelin/android/listener/AppModuleListenerImplementor")]
	internal sealed class IAppModuleListenerImplementor : global::Java.Lang.Object, IAppModuleListener {

		object sender;

		public EventHandler<ModuleCachedEventArgs> OnModuleCachedHandler;
		public EventHandler<ModuleClickedEventArgs> OnModuleClickedHandler;
		public EventHandler<ModuleClosedEventArgs> OnModuleClosedHandler;
		public EventHandler<ModuleFailedEventArgs> OnModuleFailedHandler;
		public EventHandler<ModuleLoadedEventArgs> OnModuleLoadedHandler;

		/// <summary>
		/// The base constructor creates the Java peer through its no-argument "()V" constructor and
		/// takes ownership of the returned local reference. FinishCreateInstance must then run on
		/// that Handle before the object is used.
		/// </summary>
		public IAppModuleListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/dratelin/android/listener/AppModuleListenerImplementor", "()V", new JValue [0]),
				JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
			this.sender = sender;
		}

		public void OnModuleCached (string p0)
		{
			// Copying the field first means a handler cleared between the null check and the call
			// cannot cause a NullReferenceException.
			var handler = OnModuleCachedHandler;
			if (handler != null)
				handler (sender, new ModuleCachedEventArgs (p0));
		}

		public void OnModuleClicked (string p0)
		{
			var handler = OnModuleClickedHandler;
			if (handler != null)
				handler (sender, new ModuleClickedEventArgs (p0));
		}

		public void OnModuleClosed (string p0, bool p1)
		{
			var handler = OnModuleClosedHandler;
			if (handler != null)
				handler (sender, new ModuleClosedEventArgs (p0, p1));
		}

		public void OnModuleFailed (string p0, string p1, bool p2)
		{
			var handler = OnModuleFailedHandler;
			if (handler != null)
				handler (sender, new ModuleFailedEventArgs (p0, p1, p2));
		}

		public void OnModuleLoaded (string p0)
		{
			var handler = OnModuleLoadedHandler;
			if (handler != null)
				handler (sender, new ModuleLoadedEventArgs (p0));
		}

		/// <summary>
		/// Returns true only when all five handler fields are null; a single attached handler makes
		/// it false.
		/// </summary>
		internal static bool __IsEmpty (IAppModuleListenerImplementor value)
		{
			return value.OnModuleCachedHandler == null && value.OnModuleClickedHandler == null && value.OnModuleClosedHandler == null && value.OnModuleFailedHandler == null && value.OnModuleLoadedHandler == null;
		}
	}
}
