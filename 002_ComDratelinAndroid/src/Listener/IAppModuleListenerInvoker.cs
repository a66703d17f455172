/*
 * Wraps a Java object that implements AppModuleListener so .NET code can call it, and lets Java
 * call back into .NET. Outgoing calls go through JNI: each method resolves its Java method ID once
 * against the object's runtime class, turns strings into Java local references and invokes the
 * method. Incoming calls arrive at the static n_ functions, which find the managed peer for the
 * Java this, convert the arguments and call the interface method on it. The constructor validates
 * the handle and sets class_ref before any call, and Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener {

	[global::Android.Runtime.Register ("com/dratelin/android/listener/AppModuleListener", DoNotGenerateAcw=true)]
	internal class IAppModuleListenerInvoker : global::Java.Lang.Object, IAppModuleListener {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is taken in the
		/// constructor, released in Dispose, and used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The static cb_ delegates are shared by all instances and built lazily. Each per-instance
		/// id_ field caches a JNI method ID for this object's class and stays zero until the first
		/// call.
		/// </summary>
		static Delegate cb_onModuleCached_Ljava_lang_String_;
		IntPtr id_onModuleCached_Ljava_lang_String_;
		static Delegate cb_onModuleClicked_Ljava_lang_String_;
		IntPtr id_onModuleClicked_Ljava_lang_String_;
		static Delegate cb_onModuleClosed_Ljava_lang_String_Z;
		IntPtr id_onModuleClosed_Ljava_lang_String_Z;
		static Delegate cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
		IntPtr id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
		static Delegate cb_onModuleLoaded_Ljava_lang_String_;
		IntPtr id_onModuleLoaded_Ljava_lang_String_;

		/// <summary>
		/// Hands the concrete Java class held in class_ref to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IAppModuleListenerInvoker); }
		}

		public static IAppModuleListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAppModuleListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. A Java object that does not implement
		/// AppModuleListener is rejected with an InvalidCastException naming its actual class,
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dratelin.android.listener.AppModuleListener"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so a second Dispose does not delete the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppModuleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference keeps it usable across later calls, and
			// the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the JNI-callable wrapper around n_OnModuleCached_Ljava_lang_String_, created on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate GetOnModuleCached_Ljava_lang_String_Handler ()
		{
			if (cb_onModuleCached_Ljava_lang_String_ == null)
				cb_onModuleCached_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnModuleCached_Ljava_lang_String_);
			return cb_onModuleCached_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onModuleCached. DoNotTransfer is used because the references
		/// belong to the JNI caller, so neither the peer lookup nor the string conversion may
		/// release them.
		/// </summary>
		static void n_OnModuleCached_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAppModuleListener __this = global::Java.Lang.Object.GetObject<IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleCached (p0);
		}

		public unsafe void OnModuleCached (string p0)
		{
			// The method ID is resolved by name and JNI signature on first use.
			// "(Ljava/lang/String;)V" must match the Java declaration or the lookup fails.
			if (id_onModuleCached_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleCached_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onModuleCached", "(Ljava/lang/String;)V");
			// The string becomes a Java local reference only for the duration of the call and is
			// deleted right after, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onModuleCached_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnModuleClicked_Ljava_lang_String_Handler ()
		{
			if (cb_onModuleClicked_Ljava_lang_String_ == null)
				cb_onModuleClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnModuleClicked_Ljava_lang_String_);
			return cb_onModuleClicked_Ljava_lang_String_;
		}

		static void n_OnModuleClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAppModuleListener __this = global::Java.Lang.Object.GetObject<IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleClicked (p0);
		}

		public unsafe void OnModuleClicked (string p0)
		{
			if (id_onModuleClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onModuleClicked", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onModuleClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnModuleClosed_Ljava_lang_String_ZHandler ()
		{
			if (cb_onModuleClosed_Ljava_lang_String_Z == null)
				cb_onModuleClosed_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnModuleClosed_Ljava_lang_String_Z);
			return cb_onModuleClosed_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java boolean arrives already as a .NET bool; only the string needs converting.
		/// </summary>
		static void n_OnModuleClosed_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IAppModuleListener __this = global::Java.Lang.Object.GetObject<IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleClosed (p0, p1);
		}

		public unsafe void OnModuleClosed (string p0, bool p1)
		{
			if (id_onModuleClosed_Ljava_lang_String_Z == IntPtr.Zero)
				id_onModuleClosed_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onModuleClosed", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two argument slots on the stack, in Java parameter order: the string reference
			// first, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onModuleClosed_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate GetOnModuleFailed_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			if (cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnModuleFailed_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
		}

		static void n_OnModuleFailed_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			IAppModuleListener __this = global::Java.Lang.Object.GetObject<IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleFailed (p0, p1, p2);
		}

		public unsafe void OnModuleFailed (string p0, string p1, bool p2)
		{
			if (id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "onModuleFailed", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Each of the two strings gets its own local reference, and both are deleted after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate GetOnModuleLoaded_Ljava_lang_String_Handler ()
		{
			if (cb_onModuleLoaded_Ljava_lang_String_ == null)
				cb_onModuleLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnModuleLoaded_Ljava_lang_String_);
			return cb_onModuleLoaded_Ljava_lang_String_;
		}

		static void n_OnModuleLoaded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAppModuleListener __this = global::Java.Lang.Object.GetObject<IAppModuleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleLoaded (p0);
		}

		public unsafe void OnModuleLoaded (string p0)
		{
			if (id_onModuleLoaded_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onModuleLoaded", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onModuleLoaded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolved once when the type's static fields are initialized. Validate checks every
		/// incoming handle against this interface class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/dratelin/android/listener/AppModuleListener");
	}
}
