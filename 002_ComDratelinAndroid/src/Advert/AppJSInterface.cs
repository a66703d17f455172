/*
 * Wraps a Java class so managed code can create it and call its methods, and so Java can call back
 * into managed overrides of those methods. Calls from managed code look up JNI method IDs on first
 * use and cache them in static fields. They then dispatch virtually, or nonvirtually when the
 * object is a managed subclass. Calls from Java enter through the n_ static methods, which find
 * the managed peer, convert the arguments and invoke the matching virtual member. The
 * Get...Handler methods named in each Register attribute supply those entry points as cached
 * delegates. String arguments become JNI local references that are deleted after each call.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Dratelin.Android.Advert
{
	/// <summary>
	/// Register binds this type to the named Java class, and DoNotGenerateAcw means the existing
	/// Java class is used rather than a generated wrapper.
	/// </summary>
	[Register("com/dratelin/android/advert/AppJSInterface", DoNotGenerateAcw = true)]
	public class AppJSInterface : Java.Lang.Object
	{
		/// <summary>
		/// Each Register attribute on a constant names the Java static field it mirrors; being
		/// const, the values are copied into any C# code that uses them.
		/// </summary>
		[Register("CONTROL_MEDIA_ACCEPTINVITATION")]
		public const string ControlMediaAcceptinvitation = "acceptInvitation";

		[Register("CONTROL_MEDIA_CONFIG")]
		public const string ControlMediaConfig = "config";

		[Register("CONTROL_MEDIA_EXITFULLSCREEN")]
		public const string ControlMediaExitfullscreen = "exitFullscreen";

		[Register("CONTROL_MEDIA_FULLSCREEN")]
		public const string ControlMediaFullscreen = "fullscreen";

		[Register("CONTROL_MEDIA_MUTE")]
		public const string ControlMediaMute = "mute";

		[Register("CONTROL_MEDIA_PAUSE")]
		public const string ControlMediaPause = "pause";

		[Register("CONTROL_MEDIA_REPLAY")]
		public const string ControlMediaReplay = "replay";

		[Register("CONTROL_MEDIA_RESUME")]
		public const string ControlMediaResume = "resume";

		[Register("CONTROL_MEDIA_SKIP")]
		public const string ControlMediaSkip = "skip";

		[Register("CONTROL_MEDIA_START")]
		public const string ControlMediaStart = "start";

		[Register("CONTROL_MEDIA_STOP")]
		public const string ControlMediaStop = "stop";

		[Register("CONTROL_MEDIA_UNMUTE")]
		public const string ControlMediaUnmute = "unmute";

		/// <summary>
		/// The JNI signature shared by both constructor paths: a Context, a listener and a WebView,
		/// returning void.
		/// </summary>
		private const string ConstructorSignature = "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;Landroid/webkit/WebView;)V";

		/// <summary>
		/// Set once by FindClass through the ref argument in class_ref and reused afterwards; zero
		/// means not yet resolved.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached constructor ID, zero until the base-type constructor path first runs.
		/// </summary>
		private static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_Landroid_webkit_WebView_;

		/// <summary>
		/// The delegate is held in a static field so every lookup returns the same instance and it
		/// stays reachable while Java may call it.
		/// </summary>
		private static Delegate cb_close;
		private static IntPtr id_close;

		private static Delegate cb_controlMedia_Ljava_lang_String_;
		private static IntPtr id_controlMedia_Ljava_lang_String_;

		private static IntPtr id_i_Ljava_lang_String_;

		private static Delegate cb_loadUrl_Ljava_lang_String_Ljava_lang_String_;
		private static IntPtr id_loadUrl_Ljava_lang_String_Ljava_lang_String_;

		private static Delegate cb_log_Ljava_lang_String_;
		private static IntPtr id_log_Ljava_lang_String_;

		private static Delegate cb_resourceLoaded_Z;
		private static IntPtr id_resourceLoaded_Z;

		private static Delegate cb_reward;
		private static IntPtr id_reward;

		/// <summary>
		/// Each read passes the cached handle by ref, so the class lookup only runs while that
		/// handle is zero.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/dratelin/android/advert/AppJSInterface", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(AppJSInterface); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		/// this peer takes ownership of the reference.
		/// </summary>
		protected AppJSInterface(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;Landroid/webkit/WebView;)V", "")]
		public unsafe AppJSInterface(global::Android.Content.Context p0, Com.Dratelin.Android.Listener.IAppModuleControllerListener p1, global::Android.Webkit.WebView p2)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists for this peer, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* args = stackalloc JValue[3];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);

			// For a managed subclass, the instance is created from the subclass's own Java type so
			// that Java calls reach its overrides.
			if (GetType() != typeof(AppJSInterface))
			{
				// TransferLocalRef hands the new local reference to this peer, which then releases
				// it.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_Landroid_webkit_WebView_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_Landroid_webkit_WebView_ = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

			// The base-type path needs the constructor ID resolved first, so the lookup above must
			// run before this call.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_Landroid_webkit_WebView_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_Landroid_webkit_WebView_, args);
		}

		/// <summary>
		/// Named as the connector in Close's Register attribute; the runtime calls it when a
		/// Java-side override needs a native callback.
		/// </summary>
		private static Delegate GetCloseHandler()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Close));
			return cb_close;
		}

		private static void n_Close(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because Java still owns native__this; the call then goes through the
			// virtual Close so any managed override runs.
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Close();
		}

		[Register("close", "()V", "GetCloseHandler")]
		public virtual void Close()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");

			// For the exact type this is a normal virtual call. For a subclass, this class's Java
			// close is called nonvirtually, so a managed override that calls base.Close does not
			// dispatch back into itself and recurse.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_close);
				return;
			}
			// The method ID here is looked up against ThresholdClass on every call instead of
			// being taken from id_close.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "close", "()V"));
		}

		private static Delegate GetControlMedia_Ljava_lang_String_Handler()
		{
			if (cb_controlMedia_Ljava_lang_String_ == null)
				cb_controlMedia_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ControlMedia_Ljava_lang_String_));
			return cb_controlMedia_Ljava_lang_String_;
		}

		private static void n_ControlMedia_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the string and leaves its reference with the Java caller.
			string command = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.ControlMedia(command);
		}

		[Register("controlMedia", "(Ljava/lang/String;)V", "GetControlMedia_Ljava_lang_String_Handler")]
		public virtual unsafe void ControlMedia(string p0)
		{
			if (id_controlMedia_Ljava_lang_String_ == IntPtr.Zero)
				id_controlMedia_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "controlMedia", "(Ljava/lang/String;)V");

			// The finally block deletes this local reference even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				// Same dispatch rule as Close: virtual for the exact type, nonvirtual for
				// subclasses to avoid recursion.
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_controlMedia_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "controlMedia", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		/// <summary>
		/// Static, so there is no handle and no dispatch choice; the string goes in and the
		/// returned Java string comes back.
		/// </summary>
		[Register("i", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string I(string p0)
		{
			if (id_i_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "i", "(Ljava/lang/String;)Ljava/lang/String;");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);
				// TransferLocalRef lets GetString release the returned reference after copying its
				// contents.
				return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_i_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetLoadUrl_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_loadUrl_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_loadUrl_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_LoadUrl_Ljava_lang_String_Ljava_lang_String_));
			return cb_loadUrl_Ljava_lang_String_Ljava_lang_String_;
		}

		private static void n_LoadUrl_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied with DoNotTransfer, in parameter order, before LoadUrl is
			// called.
			string first = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string second = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			self.LoadUrl(first, second);
		}

		[Register("loadUrl", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLoadUrl_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadUrl(string p0, string p1)
		{
			if (id_loadUrl_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_loadUrl_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "loadUrl", "(Ljava/lang/String;Ljava/lang/String;)V");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			// Both references are created before the try and deleted in the finally, so neither
			// leaks if building the arguments or the call fails.
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				// Arguments must follow the signature order: native_p0 first, then native_p1.
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(native_p0);
				args[1] = new JValue(native_p1);

				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_loadUrl_Ljava_lang_String_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadUrl", "(Ljava/lang/String;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		private static Delegate GetLog_Ljava_lang_String_Handler()
		{
			if (cb_log_Ljava_lang_String_ == null)
				cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Log_Ljava_lang_String_));
			return cb_log_Ljava_lang_String_;
		}

		private static void n_Log_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.Log(message);
		}

		[Register("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
		public virtual unsafe void Log(string p0)
		{
			if (id_log_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "log", "(Ljava/lang/String;)V");

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(native_p0);

				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_log_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "log", "(Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		private static Delegate GetResourceLoaded_ZHandler()
		{
			if (cb_resourceLoaded_Z == null)
				cb_resourceLoaded_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_ResourceLoaded_Z));
			return cb_resourceLoaded_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already marshalled as a C# bool, so no conversion is needed.
		/// </summary>
		private static void n_ResourceLoaded_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ResourceLoaded(p0);
		}

		[Register("resourceLoaded", "(Z)V", "GetResourceLoaded_ZHandler")]
		public virtual unsafe void ResourceLoaded(bool p0)
		{
			if (id_resourceLoaded_Z == IntPtr.Zero)
				id_resourceLoaded_Z = JNIEnv.GetMethodID(class_ref, "resourceLoaded", "(Z)V");

			// A boolean is a primitive, so unlike the string methods no local reference is created
			// or freed.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_resourceLoaded_Z, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resourceLoaded", "(Z)V"), args);
		}

		private static Delegate GetRewardHandler()
		{
			if (cb_reward == null)
				cb_reward = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Reward));
			return cb_reward;
		}

		/// <summary>
		/// Like n_Close: finds the peer without taking ownership, then calls the virtual Reward.
		/// </summary>
		private static void n_Reward(IntPtr jnienv, IntPtr native__this)
		{
			AppJSInterface self = Java.Lang.Object.GetObject<AppJSInterface>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.Reward();
		}

		[Register("reward", "()V", "GetRewardHandler")]
		public virtual void Reward()
		{
			if (id_reward == IntPtr.Zero)
				id_reward = JNIEnv.GetMethodID(class_ref, "reward", "()V");

			// Same dispatch rule as the other methods: virtual call for the exact type, nonvirtual
			// call of this class's reward for managed subclasses.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_reward);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "reward", "()V"));
		}
	}
}
