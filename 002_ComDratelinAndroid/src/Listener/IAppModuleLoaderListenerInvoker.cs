/*
 * Wraps a Java AppModuleLoaderListener for calls from .NET and routes Java calls back through the
 * static n_ functions, in the same way as the other invoker in this document. The constructor
 * validates the handle and keeps the object's runtime class as a global reference. Method IDs are
 * looked up against that class on first use and cached per instance.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener {

	[global::Android.Runtime.Register ("com/dratelin/android/listener/AppModuleLoaderListener", DoNotGenerateAcw=true)]
	internal class IAppModuleLoaderListenerInvoker : global::Java.Lang.Object, IAppModuleLoaderListener {

		IntPtr class_ref;

		static Delegate cb_onModuleCompleted_Ljava_lang_String_ZZ;
		IntPtr id_onModuleCompleted_Ljava_lang_String_ZZ;
		static Delegate cb_onModuleDisplayed_Z;
		IntPtr id_onModuleDisplayed_Z;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAppModuleLoaderListenerInvoker); }
		}

		public static IAppModuleLoaderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppModuleLoaderListener> (handle, transfer);
		}

		/// <summary>
		/// Throws an InvalidCastException naming the object's actual Java class when the handle
		/// does not implement com.dratelin.android.listener.AppModuleLoaderListener. It runs before
		/// the base constructor sees the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dratelin.android.listener.AppModuleLoaderListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref keeps a repeated Dispose from freeing the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppModuleLoaderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnModuleCompleted_Ljava_lang_String_ZZHandler ()
		{
			if (cb_onModuleCompleted_Ljava_lang_String_ZZ == null)
				cb_onModuleCompleted_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_OnModuleCompleted_Ljava_lang_String_ZZ);
			return cb_onModuleCompleted_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Both booleans pass straight through; only the string reference is converted, without
		/// taking ownership of it.
		/// </summary>
		static void n_OnModuleCompleted_Ljava_lang_String_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			IAppModuleLoaderListener __this = global::Java.Lang.Object.GetObject<IAppModuleLoaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleCompleted (p0, p1, p2);
		}

		public unsafe void OnModuleCompleted (string p0, bool p1, bool p2)
		{
			// The signature "(Ljava/lang/String;ZZ)V" means one String and two booleans, returning
			// void. The three JValue slots below must follow that order.
			if (id_onModuleCompleted_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onModuleCompleted_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "onModuleCompleted", "(Ljava/lang/String;ZZ)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onModuleCompleted_Ljava_lang_String_ZZ, __args);
			// Only the string needed a local reference, so it is the only one freed.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnModuleDisplayed_ZHandler ()
		{
			if (cb_onModuleDisplayed_Z == null)
				cb_onModuleDisplayed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnModuleDisplayed_Z);
			return cb_onModuleDisplayed_Z;
		}

		/// <summary>
		/// There are no object arguments here, so nothing besides the peer lookup touches JNI
		/// references.
		/// </summary>
		static void n_OnModuleDisplayed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IAppModuleLoaderListener __this = global::Java.Lang.Object.GetObject<IAppModuleLoaderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleDisplayed (p0);
		}

		public unsafe void OnModuleDisplayed (bool p0)
		{
			if (id_onModuleDisplayed_Z == IntPtr.Zero)
				id_onModuleDisplayed_Z = JNIEnv.GetMethodID (class_ref, "onModuleDisplayed", "(Z)V");
			// With only a boolean argument, there is no local reference to create or delete around
			// the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onModuleDisplayed_Z, __args);
		}

		/// <summary>
		/// Resolved once at static field initialization and used by Validate for every new invoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dratelin/android/listener/AppModuleLoaderListener");
	}
}
