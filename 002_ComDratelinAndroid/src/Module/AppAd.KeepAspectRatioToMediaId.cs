/*
 * Exposes the settings of a Java AppAd object as .NET properties of boolean, string, float, long
 * and string-list types, reading and writing them through JNI calls on the object's Handle. Each
 * accessor resolves its Java method ID once and caches it. Each call is virtual when the instance
 * is exactly the binding type and nonvirtual on ThresholdClass when it is a managed subclass. The
 * static Get...Handler methods build and cache delegates to n_ methods, through which Java calls
 * reach the managed properties of a subclass. Strings and lists cross as JNI references, and any
 * local reference a setter creates for its argument is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Dratelin.Android.Module {
	public partial class AppAd : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='isKeepAspectRatio' and count(parameter)=0]"
		public virtual unsafe bool KeepAspectRatio {
			// The Register attribute ties this getter to the Java method isKeepAspectRatio with
			// JNI signature ()Z, meaning no arguments and a boolean result. It also names
			// GetIsKeepAspectRatioHandler as the factory for the callback that lets Java reach a
			// managed override.
			[Register ("isKeepAspectRatio", "()Z", "GetIsKeepAspectRatioHandler")]
			get {
				// The method ID is looked up against class_ref only on first use and kept in
				// id_isKeepAspectRatio. IntPtr.Zero marks it as not yet resolved, so later reads
				// skip the lookup.
				if (id_isKeepAspectRatio == IntPtr.Zero)
					id_isKeepAspectRatio = JNIEnv.GetMethodID (class_ref, "isKeepAspectRatio", "()Z");
				try {
					// When the runtime type is exactly the binding type, a normal virtual Java
					// call is made. For a managed subclass whose override calls base, a virtual
					// call would route back through n_IsKeepAspectRatio into that override and
					// loop. The nonvirtual call on ThresholdClass runs the Java implementation
					// directly, and its method ID is resolved on every such call rather than
					// cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isKeepAspectRatio);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKeepAspectRatio", "()Z"));
				} finally {
				}
			}
			// Setter bound to setKeepAspectRatio with signature (Z)V: one boolean argument, void
			// return.
			[Register ("setKeepAspectRatio", "(Z)V", "GetSetKeepAspectRatio_ZHandler")]
			set {
				if (id_setKeepAspectRatio_Z == IntPtr.Zero)
					id_setKeepAspectRatio_Z = JNIEnv.GetMethodID (class_ref, "setKeepAspectRatio", "(Z)V");
				try {
					// A single stack-allocated JValue slot holds the one argument, so nothing
					// needs freeing afterward. The C# bool is stored as the JNI boolean, so true
					// reaches Java as true.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same virtual-versus-nonvirtual choice as the getter, so a managed override
					// that assigns base.KeepAspectRatio reaches Java's setter instead of itself.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setKeepAspectRatio_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeepAspectRatio", "(Z)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute. The delegate
		/// is made once and held in cb_isKeepAspectRatio, and the static field keeps it reachable
		/// for as long as native code may call it.
		/// </summary>
		static Delegate GetIsKeepAspectRatioHandler ()
		{
			if (cb_isKeepAspectRatio == null)
				cb_isKeepAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeepAspectRatio);
			return cb_isKeepAspectRatio;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object. Because it reads the managed property, a managed override of
		/// KeepAspectRatio answers the Java call.
		/// </summary>
		static bool n_IsKeepAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference to the Java object belongs to the
			// caller. The lookup yields the managed peer for that Java object.
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeepAspectRatio;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the getter handler, applied to the setter callback. The boolean
		/// argument is the third Action parameter.
		/// </summary>
		static Delegate GetSetKeepAspectRatio_ZHandler ()
		{
			if (cb_setKeepAspectRatio_Z == null)
				cb_setKeepAspectRatio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeepAspectRatio_Z);
			return cb_setKeepAspectRatio_Z;
		}

		/// <summary>
		/// Java-to-managed path for setKeepAspectRatio: p0 arrives already as a C# bool and is
		/// assigned to the property, so a managed override sees it.
		/// </summary>
		static void n_SetKeepAspectRatio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeepAspectRatio = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMarketplaceAppId' and count(parameter)=0]"
		public virtual unsafe string MarketplaceAppId {
			// Bound to getMarketplaceAppId, ()Ljava/lang/String;, which returns a Java String
			// reference rather than a primitive.
			[Register ("getMarketplaceAppId", "()Ljava/lang/String;", "GetGetMarketplaceAppIdHandler")]
			get {
				if (id_getMarketplaceAppId == IntPtr.Zero)
					id_getMarketplaceAppId = JNIEnv.GetMethodID (class_ref, "getMarketplaceAppId", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference. TransferLocalRef hands that
					// reference to GetString, which reads it into a .NET string and takes over its
					// release, so repeated reads do not pile up local references.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMarketplaceAppId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarketplaceAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setMarketplaceAppId, which takes one java.lang.String.
			[Register ("setMarketplaceAppId", "(Ljava/lang/String;)V", "GetSetMarketplaceAppId_Ljava_lang_String_Handler")]
			set {
				if (id_setMarketplaceAppId_Ljava_lang_String_ == IntPtr.Zero)
					id_setMarketplaceAppId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMarketplaceAppId", "(Ljava/lang/String;)V");
				// The .NET string becomes a new Java String local reference before the try block,
				// so the finally block only runs once there is a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMarketplaceAppId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarketplaceAppId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally releases the reference even if the Java call throws.
					// Without it, each assignment would leave a reference occupying the thread's
					// local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler factory for the getter callback. The Func returns IntPtr because the String
		/// result crosses back to Java as a JNI reference.
		/// </summary>
		static Delegate GetGetMarketplaceAppIdHandler ()
		{
			if (cb_getMarketplaceAppId == null)
				cb_getMarketplaceAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarketplaceAppId);
			return cb_getMarketplaceAppId;
		}

		/// <summary>
		/// Java calls here when a managed subclass supplies MarketplaceAppId. The managed string
		/// becomes a new Java String local reference, which is returned to the caller and is then
		/// the caller's to own.
		/// </summary>
		static IntPtr n_GetMarketplaceAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarketplaceAppId);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setter callback. All three Action parameters are IntPtr because the string
		/// arrives as a JNI reference.
		/// </summary>
		static Delegate GetSetMarketplaceAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setMarketplaceAppId_Ljava_lang_String_ == null)
				cb_setMarketplaceAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarketplaceAppId_Ljava_lang_String_);
			return cb_setMarketplaceAppId_Ljava_lang_String_;
		}

		static void n_SetMarketplaceAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, so DoNotTransfer makes GetString
			// read the characters and leave the reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarketplaceAppId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMaskAlpha' and count(parameter)=0]"
		public virtual unsafe float MaskAlpha {
			// Bound to getMaskAlpha with signature ()F, a Java float that matches the C# float.
			[Register ("getMaskAlpha", "()F", "GetGetMaskAlphaHandler")]
			get {
				if (id_getMaskAlpha == IntPtr.Zero)
					id_getMaskAlpha = JNIEnv.GetMethodID (class_ref, "getMaskAlpha", "()F");
				try {
					// Same dispatch choice as the other getters. The float comes back unchanged,
					// so a Java 0.5f reads as 0.5f.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getMaskAlpha);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaskAlpha", "()F"));
				} finally {
				}
			}
			// Setter bound to setMaskAlpha, (F)V. The assigned float goes to Java as is, with no
			// check on this side.
			[Register ("setMaskAlpha", "(F)V", "GetSetMaskAlpha_FHandler")]
			set {
				if (id_setMaskAlpha_F == IntPtr.Zero)
					id_setMaskAlpha_F = JNIEnv.GetMethodID (class_ref, "setMaskAlpha", "(F)V");
				try {
					// A float needs no conversion or cleanup, so unlike the string and list
					// setters this setter has no local reference to delete.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMaskAlpha_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaskAlpha", "(F)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the getMaskAlpha callback, built once and held in cb_getMaskAlpha.
		/// </summary>
		static Delegate GetGetMaskAlphaHandler ()
		{
			if (cb_getMaskAlpha == null)
				cb_getMaskAlpha = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaskAlpha);
			return cb_getMaskAlpha;
		}

		/// <summary>
		/// Java reads of getMaskAlpha on a managed subclass come here and return the managed
		/// property value.
		/// </summary>
		static float n_GetMaskAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaskAlpha;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the setMaskAlpha callback, cached in cb_setMaskAlpha_F.
		/// </summary>
		static Delegate GetSetMaskAlpha_FHandler ()
		{
			if (cb_setMaskAlpha_F == null)
				cb_setMaskAlpha_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaskAlpha_F);
			return cb_setMaskAlpha_F;
		}

		/// <summary>
		/// Assigns the float from Java to the managed property, so an override of the setter runs.
		/// </summary>
		static void n_SetMaskAlpha_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaskAlpha = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaAcceptInvitationUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaAcceptInvitationUrls {
			// Bound to getMediaAcceptInvitationUrls, which returns java.util.ArrayList. The class
			// in the signature must match the Java method exactly, or the method ID lookup fails.
			[Register ("getMediaAcceptInvitationUrls", "()Ljava/util/ArrayList;", "GetGetMediaAcceptInvitationUrlsHandler")]
			get {
				if (id_getMediaAcceptInvitationUrls == IntPtr.Zero)
					id_getMediaAcceptInvitationUrls = JNIEnv.GetMethodID (class_ref, "getMediaAcceptInvitationUrls", "()Ljava/util/ArrayList;");
				try {

					// FromJniHandle presents the returned ArrayList reference as an IList<string>.
					// With TransferLocalRef it takes over that local reference, so the getter
					// leaves none behind.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMediaAcceptInvitationUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaAcceptInvitationUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setMediaAcceptInvitationUrls, which takes a java.util.ArrayList.
			[Register ("setMediaAcceptInvitationUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaAcceptInvitationUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaAcceptInvitationUrls", "(Ljava/util/ArrayList;)V");
				// ToLocalJniHandle produces a Java list local reference for the IList<string>. It
				// is created outside the try block so the finally block deletes only a reference
				// that exists.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaAcceptInvitationUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Releases the list reference whether or not the Java call succeeds.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the getMediaAcceptInvitationUrls callback. The IntPtr return
		/// carries a list reference to Java.
		/// </summary>
		static Delegate GetGetMediaAcceptInvitationUrlsHandler ()
		{
			if (cb_getMediaAcceptInvitationUrls == null)
				cb_getMediaAcceptInvitationUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaAcceptInvitationUrls);
			return cb_getMediaAcceptInvitationUrls;
		}

		/// <summary>
		/// Called from Java for a managed subclass. It returns a fresh local reference for the
		/// managed list, which the Java caller then owns.
		/// </summary>
		static IntPtr n_GetMediaAcceptInvitationUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaAcceptInvitationUrls);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate factory for the setter callback, whose third parameter is the incoming list
		/// reference.
		/// </summary>
		static Delegate GetSetMediaAcceptInvitationUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaAcceptInvitationUrls_Ljava_util_ArrayList_);
			return cb_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_;
		}

		static void n_SetMediaAcceptInvitationUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming ArrayList reference belongs to the Java caller, so DoNotTransfer wraps
			// it without taking ownership.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaAcceptInvitationUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaEndUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaEndUrls {
			// Same shape as MediaAcceptInvitationUrls, bound to getMediaEndUrls, which returns
			// java.util.ArrayList.
			[Register ("getMediaEndUrls", "()Ljava/util/ArrayList;", "GetGetMediaEndUrlsHandler")]
			get {
				if (id_getMediaEndUrls == IntPtr.Zero)
					id_getMediaEndUrls = JNIEnv.GetMethodID (class_ref, "getMediaEndUrls", "()Ljava/util/ArrayList;");
				try {

					// The returned list reference goes to the wrapper with TransferLocalRef, so
					// its lifetime follows the IList<string> that is returned.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMediaEndUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaEndUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setMediaEndUrls with signature (Ljava/util/ArrayList;)V.
			[Register ("setMediaEndUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaEndUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaEndUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaEndUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaEndUrls", "(Ljava/util/ArrayList;)V");
				// Conversion happens before the try block. If it throws, no Java call is made and
				// there is nothing to delete.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaEndUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaEndUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Releases the list local reference on both success and failure of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the getMediaEndUrls callback delegate once and caches it.
		/// </summary>
		static Delegate GetGetMediaEndUrlsHandler ()
		{
			if (cb_getMediaEndUrls == null)
				cb_getMediaEndUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaEndUrls);
			return cb_getMediaEndUrls;
		}

		/// <summary>
		/// Converts the managed list into a Java list local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetMediaEndUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaEndUrls);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the setMediaEndUrls callback delegate once and caches it.
		/// </summary>
		static Delegate GetSetMediaEndUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaEndUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaEndUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaEndUrls_Ljava_util_ArrayList_);
			return cb_setMediaEndUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the caller-owned list reference and hands it to the managed setter.
		/// </summary>
		static void n_SetMediaEndUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaEndUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaExitFullscreenUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaExitFullscreenUrls {
			// Bound to getMediaExitFullscreenUrls. The ID cached in id_getMediaExitFullscreenUrls
			// is reused for every virtual call after the first.
			[Register ("getMediaExitFullscreenUrls", "()Ljava/util/ArrayList;", "GetGetMediaExitFullscreenUrlsHandler")]
			get {
				if (id_getMediaExitFullscreenUrls == IntPtr.Zero)
					id_getMediaExitFullscreenUrls = JNIEnv.GetMethodID (class_ref, "getMediaExitFullscreenUrls", "()Ljava/util/ArrayList;");
				try {

					// Virtual call for the binding type itself, nonvirtual on ThresholdClass for
					// subclasses. Either way the returned list reference is taken over by the
					// wrapper.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMediaExitFullscreenUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaExitFullscreenUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setMediaExitFullscreenUrls with signature (Ljava/util/ArrayList;)V.
			[Register ("setMediaExitFullscreenUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaExitFullscreenUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaExitFullscreenUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaExitFullscreenUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaExitFullscreenUrls", "(Ljava/util/ArrayList;)V");
				// The IList<string> becomes a Java list local reference, passed as the single
				// JValue argument.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaExitFullscreenUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaExitFullscreenUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deleted in finally so that repeated assignments do not keep list references
					// alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getMediaExitFullscreenUrls callback delegate.
		/// </summary>
		static Delegate GetGetMediaExitFullscreenUrlsHandler ()
		{
			if (cb_getMediaExitFullscreenUrls == null)
				cb_getMediaExitFullscreenUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaExitFullscreenUrls);
			return cb_getMediaExitFullscreenUrls;
		}

		/// <summary>
		/// Returns a new list local reference built from the managed property.
		/// </summary>
		static IntPtr n_GetMediaExitFullscreenUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaExitFullscreenUrls);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setMediaExitFullscreenUrls callback delegate.
		/// </summary>
		static Delegate GetSetMediaExitFullscreenUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaExitFullscreenUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaExitFullscreenUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaExitFullscreenUrls_Ljava_util_ArrayList_);
			return cb_setMediaExitFullscreenUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list without taking its reference and assigns it to the managed property.
		/// </summary>
		static void n_SetMediaExitFullscreenUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaExitFullscreenUrls = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaExpiry' and count(parameter)=0]"
		public virtual unsafe long MediaExpiry {
			// Bound to getMediaExpiry with signature ()J. J is the JNI code for a 64-bit Java
			// long, which matches C# long.
			[Register ("getMediaExpiry", "()J", "GetGetMediaExpiryHandler")]
			get {
				const string __id = "getMediaExpiry.()J";

				if (id_getMediaExpiry == IntPtr.Zero)
					id_getMediaExpiry = JNIEnv.GetMethodID (class_ref, "getMediaExpiry", "()J");
				try {
					// Same dispatch choice as the other getters. The 64-bit value is returned
					// unchanged, so a value such as 1000000000000 survives without truncation.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getMediaExpiry);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaExpiry", "()J"));
				} finally {
				}
			}
			// Setter bound to setMediaExpiry with signature (J)V.
			[Register ("setMediaExpiry", "(J)V", "GetSetMediaExpiry_JHandler")]
			set {
				const string __id = "setMediaExpiry.(J)V";

				if (id_setMediaExpiry_J == IntPtr.Zero)
					id_setMediaExpiry_J = JNIEnv.GetMethodID (class_ref, "setMediaExpiry", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue holds the full 64-bit long, so no narrowing happens on the way to
					// Java.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaExpiry_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaExpiry", "(J)V"), __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getMediaExpiry callback delegate. The Func returns long directly, since
		/// primitives need no reference handling.
		/// </summary>
		static Delegate GetGetMediaExpiryHandler ()
		{
			if (cb_getMediaExpiry == null)
				cb_getMediaExpiry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMediaExpiry);
			return cb_getMediaExpiry;
		}

		/// <summary>
		/// Java reads of getMediaExpiry on a managed subclass return the managed property.
		/// </summary>
		static long n_GetMediaExpiry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MediaExpiry;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setMediaExpiry callback delegate.
		/// </summary>
		static Delegate GetSetMediaExpiry_JHandler ()
		{
			if (cb_setMediaExpiry_J == null)
				cb_setMediaExpiry_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMediaExpiry_J);
			return cb_setMediaExpiry_J;
		}

		/// <summary>
		/// Assigns the long from Java to the managed property.
		/// </summary>
		static void n_SetMediaExpiry_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MediaExpiry = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaFullscreenUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaFullscreenUrls {
			// Bound to getMediaFullscreenUrls, which returns java.util.ArrayList.
			[Register ("getMediaFullscreenUrls", "()Ljava/util/ArrayList;", "GetGetMediaFullscreenUrlsHandler")]
			get {
				if (id_getMediaFullscreenUrls == IntPtr.Zero)
					id_getMediaFullscreenUrls = JNIEnv.GetMethodID (class_ref, "getMediaFullscreenUrls", "()Ljava/util/ArrayList;");
				try {

					// Wraps the returned list and takes ownership of its local reference.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMediaFullscreenUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaFullscreenUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter bound to setMediaFullscreenUrls.
			[Register ("setMediaFullscreenUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaFullscreenUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaFullscreenUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaFullscreenUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaFullscreenUrls", "(Ljava/util/ArrayList;)V");
				// Converted before the try block, so the finally block deletes only an existing
				// reference.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMediaFullscreenUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaFullscreenUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Releases the list local reference after the call, including when it throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getMediaFullscreenUrls callback delegate.
		/// </summary>
		static Delegate GetGetMediaFullscreenUrlsHandler ()
		{
			if (cb_getMediaFullscreenUrls == null)
				cb_getMediaFullscreenUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaFullscreenUrls);
			return cb_getMediaFullscreenUrls;
		}

		/// <summary>
		/// Returns a new Java list reference built from the managed property.
		/// </summary>
		static IntPtr n_GetMediaFullscreenUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.MediaFullscreenUrls);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setMediaFullscreenUrls callback delegate.
		/// </summary>
		static Delegate GetSetMediaFullscreenUrls_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setMediaFullscreenUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaFullscreenUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaFullscreenUrls_Ljava_util_ArrayList_);
			return cb_setMediaFullscreenUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the caller-owned list and assigns it to the managed property.
		/// </summary>
		static void n_SetMediaFullscreenUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaFullscreenUrls = p0;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Factory named by the Register attribute on the MediaId getter below. It caches the
		/// callback in cb_getMediaId like the other handlers.
		/// </summary>
		static Delegate GetGetMediaIdHandler ()
		{
			if (cb_getMediaId == null)
				cb_getMediaId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaId);
			return cb_getMediaId;
		}

		/// <summary>
		/// Java calls here for getMediaId on a managed subclass.
		/// </summary>
		static IntPtr n_GetMediaId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Module.AppAd __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Module.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed MediaId string becomes a new Java String local reference, which the
			// caller owns.
			return JNIEnv.NewString (__this.MediaId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so MediaId cannot be assigned from .NET through this property.
		/// </summary>
		public virtual unsafe string MediaId {
			// Bound to getMediaId, ()Ljava/lang/String;, and paired with GetGetMediaIdHandler
			// above.
			[Register ("getMediaId", "()Ljava/lang/String;", "GetGetMediaIdHandler")]
			get {
				if (id_getMediaId == IntPtr.Zero)
					id_getMediaId = JNIEnv.GetMethodID (class_ref, "getMediaId", "()Ljava/lang/String;");
				// This getter has no try block, but dispatch and ownership match the others. It
				// makes a virtual call for the binding type itself and a nonvirtual call on
				// ThresholdClass for subclasses. TransferLocalRef lets GetString take over the
				// returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMediaId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
