/*
 * Wraps an existing Java object that implements AppListener so managed code can use it as
 * IAppListener. The constructor first checks the handle against the Java interface class. It then
 * keeps a global reference to the object's concrete class, which is used for method lookups and
 * released in Dispose. OnServerSync turns the managed list into a Java list and calls the Java
 * method through JNI. n_OnServerSync works the other way, turning a native call into a call on the
 * managed IAppListener peer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppListener']"
	[Register("com/dratelin/android/listener/AppListener", DoNotGenerateAcw=true)]
	internal class IAppListenerInvoker : global::Java.Lang.Object, IAppListener {
		/// <summary>
		/// Looked up once when the type is initialized, and used only for the instance check in
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dratelin/android/listener/AppListener");

		IntPtr class_ref;

		/// <summary>
		/// Uses the object's own class rather than the interface class, so lookups resolve against
		/// the concrete implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAppListenerInvoker); }
		}

		public static IAppListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dratelin.android.listener.AppListener"));
			}
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard skips deleting a reference that was never set, and zeroing it afterwards
			// makes a second Dispose do nothing.
			if (class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid after this call, and the local one is then freed.
			IntPtr value = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteLocalRef (value);
		}

		static Delegate cb_onServerSync_Ljava_util_ArrayList_;
		static Delegate GetOnServerSync_Ljava_util_ArrayList_Handler ()
		{
			// The native-callback delegate is created on the first request and cached in the
			// static field for later requests.
			if (cb_onServerSync_Ljava_util_ArrayList_ == null)
				cb_onServerSync_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnServerSync_Ljava_util_ArrayList_);
			return cb_onServerSync_Ljava_util_ArrayList_;
		}

		static void n_OnServerSync_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Listener.IAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Listener.IAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves ownership of the Java list with the caller.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServerSync (p0);
		}

		IntPtr id_onServerSync_Ljava_util_ArrayList_;
		public unsafe void OnServerSync (global::System.Collections.Generic.IList<string> p0)
		{
			// The method ID is looked up on the first call and cached per instance. The signature
			// takes an ArrayList and returns void.
			if (id_onServerSync_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_onServerSync_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "onServerSync", "(Ljava/util/ArrayList;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onServerSync_Ljava_util_ArrayList_, __args);
			// Frees the local reference made by ToLocalJniHandle, so repeated calls do not pile up
			// local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
