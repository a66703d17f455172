/*
 * Exposes the Java getters and setters of the bound AppAd class as managed properties: five string
 * lists (replay, resume, skip, start and unmute URLs), the MediaUrl and OverlayHtml strings, the
 * OpenNative flag and the Orientation integer. Each accessor resolves its JNI method ID on first
 * use and then calls the Java method. That call is virtual when the object's runtime type is the
 * bound type, and non-virtual on ThresholdClass for a managed subclass. The static Get*Handler
 * methods build and cache delegates around the n_* callbacks, which let Java calls reach managed
 * overrides. Strings and lists cross the boundary as JNI local references, and each one is
 * created, wrapped and released in a matching pair.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Dratelin.Android.Module
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']"
	public partial class AppAd : global::Java.Lang.Object, global::Java.IO.ISerializable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaReplayUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaReplayUrls {
			// Register ties this getter to Java's getMediaReplayUrls. The JNI signature
			// ()Ljava/util/ArrayList; means it takes no arguments and returns an ArrayList. The
			// third argument names the connector method that supplies the callback delegate when
			// Java must call into a managed override.
			[Register ("getMediaReplayUrls", "()Ljava/util/ArrayList;", "GetGetMediaReplayUrlsHandler")]
			get {
				// The method ID is resolved once against class_ref and kept in this field.
				// IntPtr.Zero marks it as not yet resolved, so every later call skips the lookup.
				if (id_getMediaReplayUrls == IntPtr.Zero)
					id_getMediaReplayUrls = JNIEnv.GetMethodID (class_ref, "getMediaReplayUrls", "()Ljava/util/ArrayList;");

				// If the runtime type is exactly the bound type, a normal virtual JNI call is
				// enough. For a managed subclass such as MyAd deriving from AppAd, GetType returns
				// MyAd, so the else branch runs instead. It calls the ThresholdClass
				// implementation non-virtually, so that base access from an override reaches
				// Java's code instead of dispatching back into the override. That branch looks up
				// its method ID on every call rather than caching it.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaReplayUrls), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaReplayUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaReplayUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setMediaReplayUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaReplayUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaReplayUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaReplayUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaReplayUrls", "(Ljava/util/ArrayList;)V");
				// ToLocalJniHandle yields a new JNI local reference holding the list's Java form.
				// This setter owns that reference and must release it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					// One JValue slot on the stack carries the single argument. Using stackalloc
					// is why the property is declared unsafe, and the memory is freed
					// automatically when the accessor returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaReplayUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaReplayUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deleting in finally releases the local reference even if the Java setter
					// throws. JNI local references are limited per native frame, so repeated sets
					// in a long loop would otherwise accumulate them.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector that the Register attribute on the MediaResumeUrls getter names.
		/// It creates the wrapping delegate once through JNINativeWrapper.CreateDelegate and caches
		/// it in cb_getMediaResumeUrls, so later requests get the same instance.
		/// </summary>
		static Delegate GetGetMediaResumeUrlsHandler ()
		{
			if (cb_getMediaResumeUrls == null)
				cb_getMediaResumeUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaResumeUrls);
			return cb_getMediaResumeUrls;
		}

		/// <summary>
		/// Java calls this when getMediaResumeUrls runs on an object whose managed type overrides
		/// MediaResumeUrls. jnienv is the JNI environment and native__this is Java's this
		/// reference.
		/// </summary>
		static IntPtr n_GetMediaResumeUrls (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed peer for the Java reference. DoNotTransfer is
			// used because that reference belongs to the JNI caller and must not be freed here.
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override. Its list is then turned into
			// a fresh local reference that Java receives as the method's return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaResumeUrls);
		}

		/// <summary>
		/// The setter connector uses an Action delegate because setMediaResumeUrls returns void.
		/// The delegate takes the environment, this reference and list reference, all as IntPtr.
		/// </summary>
		static Delegate GetSetMediaResumeUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaResumeUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaResumeUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaResumeUrls_Ljava_util_ArrayList_);
			return cb_setMediaResumeUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// This is the native entry for Java's setMediaResumeUrls. It converts native_p0 into a
		/// managed list and stores it through the property.
		/// </summary>
		static void n_SetMediaResumeUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming list is wrapped with DoNotTransfer because native_p0 still belongs to
			// the Java caller once this callback returns.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property reaches the managed override's setter, not
			// the Java one.
			__this.MediaResumeUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaResumeUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaResumeUrls {
			[Register ("getMediaResumeUrls", "()Ljava/util/ArrayList;", "GetGetMediaResumeUrlsHandler")]
			get {
				// Same lazy method-ID caching as MediaReplayUrls, kept in the resume-specific
				// field.
				if (id_getMediaResumeUrls == IntPtr.Zero)
					id_getMediaResumeUrls = JNIEnv.GetMethodID (class_ref, "getMediaResumeUrls", "()Ljava/util/ArrayList;");

				// TransferLocalRef hands the local reference returned by the call to the JavaList
				// wrapper. The getter therefore does not delete it itself.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaResumeUrls), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaResumeUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaResumeUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setMediaResumeUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaResumeUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaResumeUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaResumeUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaResumeUrls", "(Ljava/util/ArrayList;)V");
				// This new local reference is owned by the setter until the finally block below
				// releases it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaResumeUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaResumeUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Released whether or not the Java call succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MediaSkipUrls getter. It follows the same create-once, cache-in-cb_
		/// pattern as the other handlers.
		/// </summary>
		static Delegate GetGetMediaSkipUrlsHandler ()
		{
			if (cb_getMediaSkipUrls == null)
				cb_getMediaSkipUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaSkipUrls);
			return cb_getMediaSkipUrls;
		}

		/// <summary>
		/// Java-to-managed entry for getMediaSkipUrls. The reference it returns becomes the Java
		/// method's result.
		/// </summary>
		static IntPtr n_GetMediaSkipUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaSkipUrls);
		}

		static Delegate GetSetMediaSkipUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaSkipUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaSkipUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaSkipUrls_Ljava_util_ArrayList_);
			return cb_setMediaSkipUrls_Ljava_util_ArrayList_;
		}

		static void n_SetMediaSkipUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list argument is borrowed from Java, not owned, so it is wrapped with
			// DoNotTransfer.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaSkipUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaSkipUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaSkipUrls {
			[Register ("getMediaSkipUrls", "()Ljava/util/ArrayList;", "GetGetMediaSkipUrlsHandler")]
			get {
				// The skip getter's method ID is cached separately from the setter's, since getter
				// and setter have different names and signatures.
				if (id_getMediaSkipUrls == IntPtr.Zero)
					id_getMediaSkipUrls = JNIEnv.GetMethodID (class_ref, "getMediaSkipUrls", "()Ljava/util/ArrayList;");

				// A managed subclass takes the non-virtual ThresholdClass path described for
				// MediaReplayUrls.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaSkipUrls), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaSkipUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaSkipUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setMediaSkipUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaSkipUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaSkipUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaSkipUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaSkipUrls", "(Ljava/util/ArrayList;)V");
				// The value becomes a local reference that the finally block below deletes.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaSkipUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaSkipUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MediaStartUrls getter, returning a delegate cached in
		/// cb_getMediaStartUrls.
		/// </summary>
		static Delegate GetGetMediaStartUrlsHandler ()
		{
			if (cb_getMediaStartUrls == null)
				cb_getMediaStartUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaStartUrls);
			return cb_getMediaStartUrls;
		}

		static IntPtr n_GetMediaStartUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list returned by the managed property is converted to a local reference for
			// Java.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaStartUrls);
		}

		static Delegate GetSetMediaStartUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaStartUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaStartUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaStartUrls_Ljava_util_ArrayList_);
			return cb_setMediaStartUrls_Ljava_util_ArrayList_;
		}

		static void n_SetMediaStartUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The start list coming from Java is wrapped without taking ownership before it is
			// assigned.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaStartUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaStartUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaStartUrls {
			[Register ("getMediaStartUrls", "()Ljava/util/ArrayList;", "GetGetMediaStartUrlsHandler")]
			get {
				// First access resolves getMediaStartUrls against class_ref, and later accesses
				// reuse the cached ID.
				if (id_getMediaStartUrls == IntPtr.Zero)
					id_getMediaStartUrls = JNIEnv.GetMethodID (class_ref, "getMediaStartUrls", "()Ljava/util/ArrayList;");

				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaStartUrls), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaStartUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaStartUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setMediaStartUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaStartUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaStartUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaStartUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaStartUrls", "(Ljava/util/ArrayList;)V");
				// Converted into a local reference, which is released in finally.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaStartUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaStartUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MediaUnmuteUrls getter. It has the same shape as the other list
		/// handlers.
		/// </summary>
		static Delegate GetGetMediaUnmuteUrlsHandler ()
		{
			if (cb_getMediaUnmuteUrls == null)
				cb_getMediaUnmuteUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaUnmuteUrls);
			return cb_getMediaUnmuteUrls;
		}

		static IntPtr n_GetMediaUnmuteUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaUnmuteUrls);
		}

		static Delegate GetSetMediaUnmuteUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaUnmuteUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaUnmuteUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaUnmuteUrls_Ljava_util_ArrayList_);
			return cb_setMediaUnmuteUrls_Ljava_util_ArrayList_;
		}

		static void n_SetMediaUnmuteUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The unmute list is wrapped without ownership, because Java keeps the reference after
			// the callback.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaUnmuteUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaUnmuteUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaUnmuteUrls {
			[Register ("getMediaUnmuteUrls", "()Ljava/util/ArrayList;", "GetGetMediaUnmuteUrlsHandler")]
			get {
				if (id_getMediaUnmuteUrls == IntPtr.Zero)
					id_getMediaUnmuteUrls = JNIEnv.GetMethodID (class_ref, "getMediaUnmuteUrls", "()Ljava/util/ArrayList;");

				// Virtual call for the exact bound type, non-virtual ThresholdClass call
				// otherwise.
				if (((object) this).GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaUnmuteUrls), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaUnmuteUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaUnmuteUrls' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setMediaUnmuteUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaUnmuteUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaUnmuteUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaUnmuteUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaUnmuteUrls", "(Ljava/util/ArrayList;)V");
				// The local reference created here is deleted in finally, even when the Java call
				// fails.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaUnmuteUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaUnmuteUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the MediaUrl getter. Its delegate has the same IntPtr signature as the
		/// list getters, since a Java String also travels as a reference.
		/// </summary>
		static Delegate GetGetMediaUrlHandler ()
		{
			if (cb_getMediaUrl == null)
				cb_getMediaUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaUrl);
			return cb_getMediaUrl;
		}

		static IntPtr n_GetMediaUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java String local reference, which is
			// returned to Java.
			return JNIEnv.NewString (__this.MediaUrl);
		}

		static Delegate GetSetMediaUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setMediaUrl_Ljava_lang_String_ == null)
				cb_setMediaUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaUrl_Ljava_lang_String_);
			return cb_setMediaUrl_Ljava_lang_String_;
		}

		static void n_SetMediaUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the Java String into a managed string. DoNotTransfer leaves
			// native_p0 to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaUrl = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaUrl' and count(parameter)=0]"
		public virtual unsafe string MediaUrl {
			// The signature ()Ljava/lang/String; maps to a managed string getter.
			[Register ("getMediaUrl", "()Ljava/lang/String;", "GetGetMediaUrlHandler")]
			get {
				if (id_getMediaUrl == IntPtr.Zero)
					id_getMediaUrl = JNIEnv.GetMethodID (class_ref, "getMediaUrl", "()Ljava/lang/String;");

				// GetString with TransferLocalRef converts the returned Java String and also
				// releases that local reference, so nothing is left outstanding.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMediaUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setMediaUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMediaUrl", "(Ljava/lang/String;)V", "GetSetMediaUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setMediaUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setMediaUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMediaUrl", "(Ljava/lang/String;)V");
				// NewString creates a Java String local reference that this setter must delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleted in finally so the string reference never outlives the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate's return type is bool because isOpenNative returns a JNI boolean.
		/// Primitives cross the boundary by value, with no handles.
		/// </summary>
		static Delegate GetIsOpenNativeHandler ()
		{
			if (cb_isOpenNative == null)
				cb_isOpenNative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenNative);
			return cb_isOpenNative;
		}

		static bool n_IsOpenNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool is returned directly, so unlike the list and string callbacks there is no
			// reference to create or release.
			return __this.OpenNative;
		}

		static Delegate GetSetOpenNative_ZHandler ()
		{
			if (cb_setOpenNative_Z == null)
				cb_setOpenNative_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOpenNative_Z);
			return cb_setOpenNative_Z;
		}

		/// <summary>
		/// The Z suffix comes from the JNI signature (Z)V, which takes one boolean and returns
		/// void.
		/// </summary>
		static void n_SetOpenNative_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenNative = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='isOpenNative' and count(parameter)=0]"
		public virtual unsafe bool OpenNative {
			// The name isOpenNative and signature ()Z match the Java boolean getter convention.
			[Register ("isOpenNative", "()Z", "GetIsOpenNativeHandler")]
			get {
				if (id_isOpenNative == IntPtr.Zero)
					id_isOpenNative = JNIEnv.GetMethodID (class_ref, "isOpenNative", "()Z");

				// CallBooleanMethod returns a managed bool directly, so no ownership handling is
				// involved.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpenNative);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenNative", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setOpenNative' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOpenNative", "(Z)V", "GetSetOpenNative_ZHandler")]
			set {
				if (id_setOpenNative_Z == IntPtr.Zero)
					id_setOpenNative_Z = JNIEnv.GetMethodID (class_ref, "setOpenNative", "(Z)V");
				// The bool goes straight into the JValue. No reference is created, so this setter
				// has no try/finally.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOpenNative_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpenNative", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Callback for getOrientation. The int comes from the managed property and goes back to
		/// Java by value.
		/// </summary>
		static int n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Orientation;
		}

		static Delegate GetSetOrientation_IHandler ()
		{
			if (cb_setOrientation_I == null)
				cb_setOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOrientation_I);
			return cb_setOrientation_I;
		}

		static void n_SetOrientation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getOrientation' and count(parameter)=0]"
		public virtual unsafe int Orientation {
			[Register ("getOrientation", "()I", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()I");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOrientation);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='setOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrientation", "(I)V", "GetSetOrientation_IHandler")]
			set {
				if (id_setOrientation_I == IntPtr.Zero)
					id_setOrientation_I = JNIEnv.GetMethodID (class_ref, "setOrientation", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// For example, setting Orientation to 2 stores int 2 in the one JValue slot, and
				// Java's setOrientation receives 2 unchanged. This code does no range check, so
				// negative values pass through as they are.
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOrientation_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientation", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the OverlayHtml getter, cached in cb_getOverlayHtml.
		/// </summary>
		static Delegate GetGetOverlayHtmlHandler ()
		{
			if (cb_getOverlayHtml == null)
				cb_getOverlayHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverlayHtml);
			return cb_getOverlayHtml;
		}

		static IntPtr n_GetOverlayHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The overlay string from the managed property becomes a new Java String local
			// reference returned to Java.
			return JNIEnv.NewString (__this.OverlayHtml);
		}

		static Delegate GetSetOverlayHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setOverlayHtml_Ljava_lang_String_ == null)
				cb_setOverlayHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOverlayHtml_Ljava_lang_String_);
			return cb_setOverlayHtml_Ljava_lang_String_;
		}

		static void n_SetOverlayHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java String is copied into a managed string. The caller keeps ownership of
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OverlayHtml = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// OverlayHtml is a Java String property with the same ID caching, dispatch choice and
		/// local-reference handling as MediaUrl.
		/// </summary>
		public virtual unsafe string OverlayHtml {
			[Register ("getOverlayHtml", "()Ljava/lang/String;", "GetGetOverlayHtmlHandler")]
			get {
				if (id_getOverlayHtml == IntPtr.Zero)
					id_getOverlayHtml = JNIEnv.GetMethodID (class_ref, "getOverlayHtml", "()Ljava/lang/String;");
				// The bound type gets a virtual call with the cached ID. A managed subclass gets a
				// non-virtual call with a fresh lookup on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOverlayHtml), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOverlayHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOverlayHtml", "(Ljava/lang/String;)V", "GetSetOverlayHtml_Ljava_lang_String_Handler")]
			set {
				if (id_setOverlayHtml_Ljava_lang_String_ == IntPtr.Zero)
					id_setOverlayHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOverlayHtml", "(Ljava/lang/String;)V");
				// The local reference for the HTML string is owned here until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOverlayHtml_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOverlayHtml", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released even if setOverlayHtml throws on the Java side.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
