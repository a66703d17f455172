/*
 * Exposes a Java subclass of Android's VideoView to managed code through JNI, and lets Java call
 * back into managed overrides. Each member looks up a JNI class, field or method ID on first use
 * and caches it in a static field. Calls dispatch virtually when the runtime type is exactly
 * AppVideoView, and nonvirtually on the bound Java class when a managed subclass is in use. The
 * static n_ methods and their handler factories carry calls from Java back to the virtual managed
 * members.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Advert
{
	
	/// <summary>
	/// Maps the managed type to the existing Java class, and DoNotGenerateAcw tells the build not
	/// to emit a Java wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/dratelin/android/advert/AppVideoView", DoNotGenerateAcw=true)]
	public class AppVideoView : global::Android.Widget.VideoView {
		/// <summary>
		/// Zero until either accessor of H first looks the field up, then shared by both.
		/// </summary>
		static IntPtr H_jfieldId;

		/// <summary>
		/// Reads and writes the Java instance field H directly, without calling any Java getter or
		/// setter.
		/// </summary>
		[global::Android.Runtime.Register ("H")]
		protected global::Android.Media.MediaPlayer H {
			get {
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "Landroid/media/MediaPlayer;");
				// GetObjectField returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper so it is released there; a null field gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (JNIEnv.GetObjectField (Handle, H_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "Landroid/media/MediaPlayer;");
				// The value needs a temporary local reference for SetField, and the finally
				// deletes it even if SetField throws, so local references do not pile up.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, H_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Filled in by FindClass through its ref parameter, so the class is resolved only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/advert/AppVideoView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by every accessor and method below to choose between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		/// <summary>
		/// Compared with GetType(): equal means the object is exactly this class, and unequal means
		/// a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return typeof (AppVideoView);
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object, and transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected AppVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_module_AppAd_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/dratelin/android/module/AppAd;)V", "")]
		public unsafe AppVideoView (global::Android.Content.Context p0, global::Com.Dratelin.Android.Module.AppAd p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base call means the Java object already exists, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			
			// The stack buffer is valid only inside this constructor, and every JNI call that
			// reads it runs before the constructor returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a managed subclass, the instance is created from the subclass's own Java type so
			// that Java calls reach its overrides.
			if (GetType () != typeof (AppVideoView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/dratelin/android/module/AppAd;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before the Java constructor runs, so callbacks made during
				// construction can find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/dratelin/android/module/AppAd;)V", __args);
				return;
			}

			// For the exact type, the two-argument constructor ID is looked up once and reused on
			// later constructions.
			if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_module_AppAd_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_dratelin_android_module_AppAd_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dratelin/android/module/AppAd;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_module_AppAd_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_module_AppAd_, __args);
		}

		static Delegate cb_getLastPausedPosition;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the LastPausedPosition getter, and it builds the
		/// Java-to-managed delegate only on the first call.
		/// </summary>
		static Delegate GetGetLastPausedPositionHandler ()
		{
			if (cb_getLastPausedPosition == null)
				cb_getLastPausedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastPausedPosition);
			return cb_getLastPausedPosition;
		}

		/// <summary>
		/// The native this pointer is borrowed from the Java caller, so DoNotTransfer leaves its
		/// ownership with Java.
		/// </summary>
		static int n_GetLastPausedPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override's value is what Java
			// receives.
			return __this.LastPausedPosition;
		}
#pragma warning restore 0169

		static Delegate cb_setLastPausedPosition_I;
#pragma warning disable 0169
		static Delegate GetSetLastPausedPosition_IHandler ()
		{
			if (cb_setLastPausedPosition_I == null)
				cb_setLastPausedPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLastPausedPosition_I);
			return cb_setLastPausedPosition_I;
		}

		/// <summary>
		/// The setter's reverse path hands the Java int p0 to the virtual managed setter unchanged.
		/// </summary>
		static void n_SetLastPausedPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LastPausedPosition = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getLastPausedPosition;
		static IntPtr id_setLastPausedPosition_I;
		/// <summary>
		/// Reads and writes go through the Java getLastPausedPosition and setLastPausedPosition
		/// methods, not a field.
		/// </summary>
		public virtual unsafe int LastPausedPosition {
			[global::Android.Runtime.Register ("getLastPausedPosition", "()I", "GetGetLastPausedPositionHandler")]
			get {
				if (id_getLastPausedPosition == IntPtr.Zero)
					id_getLastPausedPosition = JNIEnv.GetMethodID (class_ref, "getLastPausedPosition", "()I");
				// The nonvirtual branch looks its method ID up again on every call, because only
				// the virtual ID is cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLastPausedPosition);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastPausedPosition", "()I"));
			}
			[global::Android.Runtime.Register ("setLastPausedPosition", "(I)V", "GetSetLastPausedPosition_IHandler")]
			set {
				if (id_setLastPausedPosition_I == IntPtr.Zero)
					id_setLastPausedPosition_I = JNIEnv.GetMethodID (class_ref, "setLastPausedPosition", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass takes the nonvirtual call so that its own override, if it calls base,
				// does not loop back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLastPausedPosition_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastPausedPosition", "(I)V"), __args);
			}
		}

		static Delegate cb_getMediaPlayer;
#pragma warning disable 0169
		static Delegate GetGetMediaPlayerHandler ()
		{
			if (cb_getMediaPlayer == null)
				cb_getMediaPlayer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaPlayer);
			return cb_getMediaPlayer;
		}

		static IntPtr n_GetMediaPlayer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive, and a null MediaPlayer becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.MediaPlayer);
		}
#pragma warning restore 0169

		static Delegate cb_setMediaPlayer_Landroid_media_MediaPlayer_;
#pragma warning disable 0169
		static Delegate GetSetMediaPlayer_Landroid_media_MediaPlayer_Handler ()
		{
			if (cb_setMediaPlayer_Landroid_media_MediaPlayer_ == null)
				cb_setMediaPlayer_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaPlayer_Landroid_media_MediaPlayer_);
			return cb_setMediaPlayer_Landroid_media_MediaPlayer_;
		}

		static void n_SetMediaPlayer_Landroid_media_MediaPlayer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaPlayer = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMediaPlayer;
		static IntPtr id_setMediaPlayer_Landroid_media_MediaPlayer_;
		/// <summary>
		/// Goes through getMediaPlayer and setMediaPlayer, unlike H, which reads and writes the
		/// field directly.
		/// </summary>
		public virtual unsafe global::Android.Media.MediaPlayer MediaPlayer {
			[global::Android.Runtime.Register ("getMediaPlayer", "()Landroid/media/MediaPlayer;", "GetGetMediaPlayerHandler")]
			get {
				if (id_getMediaPlayer == IntPtr.Zero)
					id_getMediaPlayer = JNIEnv.GetMethodID (class_ref, "getMediaPlayer", "()Landroid/media/MediaPlayer;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (JNIEnv.CallObjectMethod  (Handle, id_getMediaPlayer), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaPlayer", "()Landroid/media/MediaPlayer;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMediaPlayer", "(Landroid/media/MediaPlayer;)V", "GetSetMediaPlayer_Landroid_media_MediaPlayer_Handler")]
			set {
				if (id_setMediaPlayer_Landroid_media_MediaPlayer_ == IntPtr.Zero)
					id_setMediaPlayer_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID (class_ref, "setMediaPlayer", "(Landroid/media/MediaPlayer;)V");
				JValue* __args = stackalloc JValue [1];
				// A null value is passed as a null Java reference.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMediaPlayer_Landroid_media_MediaPlayer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaPlayer", "(Landroid/media/MediaPlayer;)V"), __args);
			}
		}

		static Delegate cb_getSkipAllowTime;
#pragma warning disable 0169
		static Delegate GetGetSkipAllowTimeHandler ()
		{
			if (cb_getSkipAllowTime == null)
				cb_getSkipAllowTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSkipAllowTime);
			return cb_getSkipAllowTime;
		}

		static int n_GetSkipAllowTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkipAllowTime;
		}
#pragma warning restore 0169

		static IntPtr id_getSkipAllowTime;
		/// <summary>
		/// Only a Java getter is bound, so the property is read-only from managed code.
		/// </summary>
		public virtual unsafe int SkipAllowTime {
			[global::Android.Runtime.Register ("getSkipAllowTime", "()I", "GetGetSkipAllowTimeHandler")]
			get {
				if (id_getSkipAllowTime == IntPtr.Zero)
					id_getSkipAllowTime = JNIEnv.GetMethodID (class_ref, "getSkipAllowTime", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSkipAllowTime);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkipAllowTime", "()I"));
			}
		}

		static Delegate cb_onPause;
#pragma warning disable 0169
		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnPause, so a managed override runs when Java invokes onPause.
			__this.OnPause ();
		}
#pragma warning restore 0169

		static IntPtr id_onPause;
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
		public virtual unsafe void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onPause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPause", "()V"));
		}

		static Delegate cb_onResume;
#pragma warning disable 0169
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppVideoView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppVideoView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnResume, so a managed override runs when Java invokes onResume.
			__this.OnResume ();
		}
#pragma warning restore 0169

		static IntPtr id_onResume;
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler")]
		public virtual unsafe void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onResume);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onResume", "()V"));
		}

	}
}
