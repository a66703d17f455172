/*
 * Exposes a Java class to C# as a managed peer whose properties read and write the Java object's
 * fields through JNI calls. Each property getter or setter resolves its Java method ID on first
 * use, stores it in a static field, and then invokes the method on the wrapped Java instance. The
 * n_ static methods run the other way: Java code calls them through delegates created by the
 * GetXHandler methods, and they forward to the managed property, so a managed override can answer
 * calls that start on the Java side. Class handle, method IDs and delegates all live in static
 * fields shared by every instance. The accessors compare the runtime type with ThresholdType to
 * choose between virtual and nonvirtual Java calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dratelin.Android.Module
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']"
	[global::Android.Runtime.Register("com/dratelin/android/module/AppAd", DoNotGenerateAcw=true)]
	public partial class AppAd : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// The Register attribute links each constant to the Java static field of the listed name,
		/// so the three values 0, 1 and 2 mirror that Java class. Because they are C# const values,
		/// code that uses them keeps the number it was built with, even if the Java side later
		/// changes.
		/// </summary>
		[global::Android.Runtime.Register("CACHE_CACHE_ONLY")]
		public const int CacheCacheOnly = 1;
		[global::Android.Runtime.Register("CACHE_DISPLAY_ONLY")]
		public const int CacheDisplayOnly = 0;
		[global::Android.Runtime.Register("CACHE_DISPLAY_OR_CACHE")]
		public const int CacheDisplayOrCache = 2;

		/// <summary>
		/// Stays IntPtr.Zero until class_ref is first read; FindClass then fills it through the ref
		/// parameter, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved only in the public constructor's path for the exact AppAd type, and only on the
		/// first such construction.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// cb_ fields such as this one hold the delegate built by the matching GetXHandler method.
		/// Keeping it in a static field keeps it reachable for as long as the Java side may call
		/// through it, and means it is built only once.
		/// </summary>
		static Delegate cb_getAllowRewardNotifier;
		static Delegate cb_setAllowRewardNotifier_I;
		/// <summary>
		/// id_ fields such as this one hold a JNI method ID. Each stays IntPtr.Zero until its
		/// accessor first runs and then keeps the resolved ID for all instances.
		/// </summary>
		static IntPtr id_getAllowRewardNotifier;
		static IntPtr id_setAllowRewardNotifier_I;
		static Delegate cb_getAllowSkip;
		static Delegate cb_setAllowSkip_I;
		static IntPtr id_getAllowSkip;
		static IntPtr id_setAllowSkip_I;
		static Delegate cb_isAppDetectedAutoOpen;
		static Delegate cb_setAppDetectedAutoOpen_Z;
		static IntPtr id_isAppDetectedAutoOpen;
		static IntPtr id_setAppDetectedAutoOpen_Z;
		static Delegate cb_getAppDetectedTimeWindow;
		static Delegate cb_setAppDetectedTimeWindow_I;
		static IntPtr id_getAppDetectedTimeWindow;
		static IntPtr id_setAppDetectedTimeWindow_I;
		static Delegate cb_getAppDetectedTrackingUrl;
		static Delegate cb_setAppDetectedTrackingUrl_Ljava_lang_String_;
		static IntPtr id_getAppDetectedTrackingUrl;
		static IntPtr id_setAppDetectedTrackingUrl_Ljava_lang_String_;
		static Delegate cb_isAutoPlay;
		static Delegate cb_setAutoPlay_Z;
		static IntPtr id_isAutoPlay;
		static IntPtr id_setAutoPlay_Z;
		static Delegate cb_getBackgroundHtml;
		static Delegate cb_setBackgroundHtml_Ljava_lang_String_;
		static IntPtr id_getBackgroundHtml;
		static IntPtr id_setBackgroundHtml_Ljava_lang_String_;
		static Delegate cb_getCache;
		static Delegate cb_setCache_I;
		static IntPtr id_getCache;
		static IntPtr id_setCache_I;
		static Delegate cb_getCacheExpiry;
		static Delegate cb_setCacheExpiry_J;
		static IntPtr id_getCacheExpiry;
		static IntPtr id_setCacheExpiry_J;
		static Delegate cb_getClickTrackingUrls;
		static Delegate cb_setClickTrackingUrls_Ljava_util_ArrayList_;
		static IntPtr id_getClickTrackingUrls;
		static IntPtr id_setClickTrackingUrls_Ljava_util_ArrayList_;
		static Delegate cb_getCloseDelay;
		static Delegate cb_setCloseDelay_I;
		static IntPtr id_getCloseDelay;
		static IntPtr id_setCloseDelay_I;
		static Delegate cb_getClosePosition;
		static Delegate cb_setClosePosition_I;
		static IntPtr id_getClosePosition;
		static IntPtr id_setClosePosition_I;
		static Delegate cb_getCloseSize;
		static Delegate cb_setCloseSize_I;
		static IntPtr id_getCloseSize;
		static IntPtr id_setCloseSize_I;
		static Delegate cb_getCloseTrackingUrls;
		static Delegate cb_setCloseTrackingUrls_Ljava_util_ArrayList_;
		static IntPtr id_getCloseTrackingUrls;
		static IntPtr id_setCloseTrackingUrls_Ljava_util_ArrayList_;
		static Delegate cb_isDisplayOnComplete;
		static Delegate cb_setDisplayOnComplete_Z;
		static IntPtr id_isDisplayOnComplete;
		static IntPtr id_setDisplayOnComplete_Z;
		static Delegate cb_getEndingHtml;
		static Delegate cb_setEndingHtml_Ljava_lang_String_;
		static IntPtr id_getEndingHtml;
		static IntPtr id_setEndingHtml_Ljava_lang_String_;
		static Delegate cb_isFullScreen;
		static Delegate cb_setFullScreen_Z;
		static IntPtr id_isFullScreen;
		static IntPtr id_setFullScreen_Z;
		static Delegate cb_getHeight;
		static Delegate cb_setHeight_I;
		static IntPtr id_getHeight;
		static IntPtr id_setHeight_I;
		static Delegate cb_getHtml;
		static Delegate cb_setHtml_Ljava_lang_String_;
		static IntPtr id_getHtml;
		static IntPtr id_setHtml_Ljava_lang_String_;
		static Delegate cb_getHtmlResourceUrls;
		static Delegate cb_setHtmlResourceUrls_Ljava_util_List_;
		static IntPtr id_getHtmlResourceUrls;
		static IntPtr id_setHtmlResourceUrls_Ljava_util_List_;
		static Delegate cb_getImpressionUrls;
		static Delegate cb_setImpressionUrls_Ljava_util_List_;
		static IntPtr id_getImpressionUrls;
		static IntPtr id_setImpressionUrls_Ljava_util_List_;
		static Delegate cb_getInvitationHtml;
		static Delegate cb_setInvitationHtml_Ljava_lang_String_;
		static IntPtr id_getInvitationHtml;
		static IntPtr id_setInvitationHtml_Ljava_lang_String_;
		static Delegate cb_isKeepAspectRatio;
		static Delegate cb_setKeepAspectRatio_Z;
		static IntPtr id_isKeepAspectRatio;
		static IntPtr id_setKeepAspectRatio_Z;
		static Delegate cb_getMarketplaceAppId;
		static Delegate cb_setMarketplaceAppId_Ljava_lang_String_;
		static IntPtr id_getMarketplaceAppId;
		static IntPtr id_setMarketplaceAppId_Ljava_lang_String_;
		static Delegate cb_getMaskAlpha;
		static Delegate cb_setMaskAlpha_F;
		static IntPtr id_getMaskAlpha;
		static IntPtr id_setMaskAlpha_F;
		static Delegate cb_getMediaAcceptInvitationUrls;
		static Delegate cb_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaAcceptInvitationUrls;
		static IntPtr id_setMediaAcceptInvitationUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaEndUrls;
		static Delegate cb_setMediaEndUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaEndUrls;
		static IntPtr id_setMediaEndUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaExitFullscreenUrls;
		static Delegate cb_setMediaExitFullscreenUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaExitFullscreenUrls;
		static IntPtr id_setMediaExitFullscreenUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaExpiry;
		static Delegate cb_setMediaExpiry_J;
		static IntPtr id_getMediaExpiry;
		static IntPtr id_setMediaExpiry_J;
		static Delegate cb_getMediaFullscreenUrls;
		static Delegate cb_setMediaFullscreenUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaFullscreenUrls;
		static IntPtr id_setMediaFullscreenUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaId;
		static Delegate cb_setMediaId_Ljava_lang_String_;
		static IntPtr id_getMediaId;
		static IntPtr id_setMediaId_Ljava_lang_String_;
		static Delegate cb_getMediaLocalPath;
		static Delegate cb_setMediaLocalPath_Ljava_lang_String_;
		static IntPtr id_getMediaLocalPath;
		static IntPtr id_setMediaLocalPath_Ljava_lang_String_;
		static Delegate cb_getMediaMuteUrls;
		static Delegate cb_setMediaMuteUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaMuteUrls;
		static IntPtr id_setMediaMuteUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaPauseUrls;
		static Delegate cb_setMediaPauseUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaPauseUrls;
		static IntPtr id_setMediaPauseUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress25Urls;
		static Delegate cb_setMediaProgress25Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress25Urls;
		static IntPtr id_setMediaProgress25Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress50Urls;
		static Delegate cb_setMediaProgress50Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress50Urls;
		static IntPtr id_setMediaProgress50Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress75Urls;
		static Delegate cb_setMediaProgress75Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress75Urls;
		static IntPtr id_setMediaProgress75Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaReplayUrls;
		static Delegate cb_setMediaReplayUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaReplayUrls;
		static IntPtr id_setMediaReplayUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaResumeUrls;
		static Delegate cb_setMediaResumeUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaResumeUrls;
		static IntPtr id_setMediaResumeUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaSkipUrls;
		static Delegate cb_setMediaSkipUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaSkipUrls;
		static IntPtr id_setMediaSkipUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaStartUrls;
		static Delegate cb_setMediaStartUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaStartUrls;
		static IntPtr id_setMediaStartUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaUnmuteUrls;
		static Delegate cb_setMediaUnmuteUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaUnmuteUrls;
		static IntPtr id_setMediaUnmuteUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaUrl;
		static Delegate cb_setMediaUrl_Ljava_lang_String_;
		static IntPtr id_getMediaUrl;
		static IntPtr id_setMediaUrl_Ljava_lang_String_;
		static Delegate cb_isOpenNative;
		static Delegate cb_setOpenNative_Z;
		static IntPtr id_isOpenNative;
		static IntPtr id_setOpenNative_Z;
		static Delegate cb_getOrientation;
		static Delegate cb_setOrientation_I;
		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_I;
		static Delegate cb_getOverlayHtml;
		static Delegate cb_setOverlayHtml_Ljava_lang_String_;
		static IntPtr id_getOverlayHtml;
		static IntPtr id_setOverlayHtml_Ljava_lang_String_;
		static Delegate cb_getPositionX;
		static Delegate cb_setPositionX_I;
		static IntPtr id_getPositionX;
		static IntPtr id_setPositionX_I;
		static Delegate cb_getPositionY;
		static Delegate cb_setPositionY_I;
		static IntPtr id_getPositionY;
		static IntPtr id_setPositionY_I;
		static Delegate cb_getResourceUrl;
		static Delegate cb_setResourceUrl_Ljava_lang_String_;
		static IntPtr id_getResourceUrl;
		static IntPtr id_setResourceUrl_Ljava_lang_String_;
		static Delegate cb_getRewardNotifierPercent;
		static Delegate cb_setRewardNotifierPercent_I;
		static IntPtr id_getRewardNotifierPercent;
		static IntPtr id_setRewardNotifierPercent_I;
		static Delegate cb_getSdkVersion;
		static Delegate cb_setSdkVersion_Ljava_lang_String_;
		static IntPtr id_getSdkVersion;
		static IntPtr id_setSdkVersion_Ljava_lang_String_;
		static Delegate cb_getStartingHtml;
		static Delegate cb_setStartingHtml_Ljava_lang_String_;
		static IntPtr id_getStartingHtml;
		static IntPtr id_setStartingHtml_Ljava_lang_String_;
		static Delegate cb_getTimeStamp;
		static Delegate cb_setTimeStamp_J;
		static IntPtr id_getTimeStamp;
		static IntPtr id_setTimeStamp_J;
		static Delegate cb_isVideo;
		static Delegate cb_setVideo_Z;
		static IntPtr id_isVideo;
		static IntPtr id_setVideo_Z;
		static Delegate cb_getWidth;
		static Delegate cb_setWidth_I;
		static IntPtr id_getWidth;
		static IntPtr id_setWidth_I;
		static IntPtr id_createWithJsonData_Lorg_json_JSONObject_;
		static IntPtr id_i_Ljava_lang_String_;
		static IntPtr id_jsonArrayToArrayList_Lorg_json_JSONArray_;

		/// <summary>
		/// Returns the JNI class reference, looking it up by its slash-separated name only while
		/// java_class_handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/module/AppAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every accessor below uses this class as the target of its nonvirtual calls when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. If they are equal, the object is a
		/// plain AppAd and a normal virtual Java call is used. Otherwise, the nonvirtual path is
		/// taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppAd); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument tells the base
		/// class whether it takes over the given reference or must leave it alone.
		/// </summary>
		protected AppAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/constructor[@name='AppAd' and count(parameter)=0]"
		[global::Android.Runtime.Register(".ctor", "()V", "")]
		public unsafe AppAd ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the base constructor has already tied this instance to a Java
			// object. For example, this happens when the Java side created the object first. In
			// that case, creating a second Java object here would leave the peer pointing at the
			// wrong instance.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java class so that its overrides can be reached from Java. That is why the class
			// comes from GetType() and not from class_ref.
			if (GetType () != typeof (AppAd)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps. The handle is set before the Java constructor
				// runs, so any call the Java constructor makes back into managed code can already
				// find this peer.
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The constructor ID is looked up once. Constructors use the name "<init>" with
			// signature "()V", meaning no arguments and no return value.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the peer, which then manages its
			// lifetime. The caller must not delete it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// The Register attribute on the getter names this method. The runtime calls it when it
		/// binds the Java method to native code, and gets back a cached delegate to
		/// n_GetAllowRewardNotifier. JNINativeWrapper wraps the call so that a managed exception is
		/// not left to unwind through the JNI frame.
		/// </summary>
		static Delegate GetGetAllowRewardNotifierHandler ()
		{
			if (cb_getAllowRewardNotifier == null)
				cb_getAllowRewardNotifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllowRewardNotifier);
			return cb_getAllowRewardNotifier;
		}

		/// <summary>
		/// Entry point for Java calling getAllowRewardNotifier on a Java object that has a managed
		/// subclass peer. DoNotTransfer is used because native__this belongs to the JNI caller. The
		/// lookup finds the existing managed peer, and the virtual property read reaches any
		/// managed override.
		/// </summary>
		static int n_GetAllowRewardNotifier (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowRewardNotifier;
		}

		static Delegate GetSetAllowRewardNotifier_IHandler ()
		{
			if (cb_setAllowRewardNotifier_I == null)
				cb_setAllowRewardNotifier_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAllowRewardNotifier_I);
			return cb_setAllowRewardNotifier_I;
		}

		/// <summary>
		/// Setter counterpart of n_GetAllowRewardNotifier. The int argument arrives unchanged and
		/// is assigned through the virtual property.
		/// </summary>
		static void n_SetAllowRewardNotifier_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowRewardNotifier = p0;
		}

		/// <summary>
		/// Virtual so a managed subclass can override it. The override is reached both from C# and,
		/// through n_GetAllowRewardNotifier and n_SetAllowRewardNotifier_I, from Java.
		/// </summary>
		public virtual unsafe int AllowRewardNotifier
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='getAllowRewardNotifier' and count(parameter)=0]"
			[global::Android.Runtime.Register("getAllowRewardNotifier", "()I", "GetGetAllowRewardNotifierHandler")]
			get {
				// Signature "()I" means no parameters and an int result. The ID is resolved
				// against class_ref once and reused afterwards.
				if (id_getAllowRewardNotifier == IntPtr.Zero)
					id_getAllowRewardNotifier = JNIEnv.GetMethodID (class_ref, "getAllowRewardNotifier", "()I");
				// For a subclass, GetType() differs from ThresholdType, so the nonvirtual call is
				// used. A virtual Java call there could dispatch to the subclass's Java override,
				// then back through n_GetAllowRewardNotifier into the managed override. If that
				// override calls base.AllowRewardNotifier, the cycle would repeat without end. The
				// nonvirtual branch looks up the method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAllowRewardNotifier);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowRewardNotifier", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='setAllowRewardNotifier' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setAllowRewardNotifier", "(I)V", "GetSetAllowRewardNotifier_IHandler")]
			set {
				if (id_setAllowRewardNotifier_I == IntPtr.Zero)
					id_setAllowRewardNotifier_I = JNIEnv.GetMethodID (class_ref, "setAllowRewardNotifier", "(I)V");
				// The single argument goes in a stack-allocated JValue array, which needs no heap
				// allocation. That is why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAllowRewardNotifier_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowRewardNotifier", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Same delegate caching as GetGetAllowRewardNotifierHandler, for getAllowSkip with
		/// signature "()I".
		/// </summary>
		static Delegate GetGetAllowSkipHandler ()
		{
			if (cb_getAllowSkip == null)
				cb_getAllowSkip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAllowSkip);
			return cb_getAllowSkip;
		}

		/// <summary>
		/// Java-to-managed callback. The existing peer is looked up without taking ownership of
		/// native__this, and the result comes from the virtual AllowSkip, including any override.
		/// </summary>
		static int n_GetAllowSkip (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AllowSkip;
		}

		static Delegate GetSetAllowSkip_IHandler ()
		{
			if (cb_setAllowSkip_I == null)
				cb_setAllowSkip_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAllowSkip_I);
			return cb_setAllowSkip_I;
		}

		/// <summary>
		/// Receives the int passed to setAllowSkip on the Java side and stores it through the
		/// managed property.
		/// </summary>
		static void n_SetAllowSkip_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllowSkip = p0;
		}

		/// <summary>
		/// Int property backed by the Java getAllowSkip and setAllowSkip methods. It keeps no
		/// managed copy of the value, so every read goes to the Java object.
		/// </summary>
		public virtual unsafe int AllowSkip
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='getAllowSkip' and count(parameter)=0]"
			[global::Android.Runtime.Register("getAllowSkip", "()I", "GetGetAllowSkipHandler")]
			get {
				// The method ID is cached after the first read of the property on any instance.
				if (id_getAllowSkip == IntPtr.Zero)
					id_getAllowSkip = JNIEnv.GetMethodID (class_ref, "getAllowSkip", "()I");
				// A plain AppAd uses the virtual call. A subclass uses the nonvirtual call to
				// AppAd's Java method, which avoids looping back into managed overrides.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAllowSkip);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllowSkip", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='setAllowSkip' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setAllowSkip", "(I)V", "GetSetAllowSkip_IHandler")]
			set {
				if (id_setAllowSkip_I == IntPtr.Zero)
					id_setAllowSkip_I = JNIEnv.GetMethodID (class_ref, "setAllowSkip", "(I)V");
				// One JValue holds the int argument for signature "(I)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAllowSkip_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllowSkip", "(I)V"), __args);
			}
		}

		/// <summary>
		/// This delegate type returns bool, and JNI carries that value as a Java boolean for
		/// isAppDetectedAutoOpen.
		/// </summary>
		static Delegate GetIsAppDetectedAutoOpenHandler ()
		{
			if (cb_isAppDetectedAutoOpen == null)
				cb_isAppDetectedAutoOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppDetectedAutoOpen);
			return cb_isAppDetectedAutoOpen;
		}

		/// <summary>
		/// Callback for Java's isAppDetectedAutoOpen. It returns the managed property's value, so a
		/// managed override decides the answer.
		/// </summary>
		static bool n_IsAppDetectedAutoOpen (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppDetectedAutoOpen;
		}

		static Delegate GetSetAppDetectedAutoOpen_ZHandler ()
		{
			if (cb_setAppDetectedAutoOpen_Z == null)
				cb_setAppDetectedAutoOpen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAppDetectedAutoOpen_Z);
			return cb_setAppDetectedAutoOpen_Z;
		}

		/// <summary>
		/// Stores the boolean that Java passed to setAppDetectedAutoOpen through the virtual
		/// managed property.
		/// </summary>
		static void n_SetAppDetectedAutoOpen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppDetectedAutoOpen = p0;
		}

		/// <summary>
		/// The Java getter uses the "is" prefix with signature "()Z", where Z is boolean. The
		/// setter uses "(Z)V".
		/// </summary>
		public virtual unsafe bool AppDetectedAutoOpen
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='isAppDetectedAutoOpen' and count(parameter)=0]"
			[global::Android.Runtime.Register("isAppDetectedAutoOpen", "()Z", "GetIsAppDetectedAutoOpenHandler")]
			get {
				// The ID is resolved once against class_ref and then reused by every instance.
				if (id_isAppDetectedAutoOpen == IntPtr.Zero)
					id_isAppDetectedAutoOpen = JNIEnv.GetMethodID (class_ref, "isAppDetectedAutoOpen", "()Z");
				// CallBooleanMethod returns a C# bool. Subclasses take the nonvirtual branch for
				// the same reason as the int properties.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAppDetectedAutoOpen);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAppDetectedAutoOpen", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='setAppDetectedAutoOpen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register("setAppDetectedAutoOpen", "(Z)V", "GetSetAppDetectedAutoOpen_ZHandler")]
			set {
				// Signature "(Z)V": one boolean argument and no return value.
				if (id_setAppDetectedAutoOpen_Z == IntPtr.Zero)
					id_setAppDetectedAutoOpen_Z = JNIEnv.GetMethodID (class_ref, "setAppDetectedAutoOpen", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// JValue wraps the bool as a Java boolean argument.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppDetectedAutoOpen_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppDetectedAutoOpen", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for getAppDetectedTimeWindow. It is built on first request and then
		/// kept in cb_getAppDetectedTimeWindow.
		/// </summary>
		static Delegate GetGetAppDetectedTimeWindowHandler ()
		{
			if (cb_getAppDetectedTimeWindow == null)
				cb_getAppDetectedTimeWindow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppDetectedTimeWindow);
			return cb_getAppDetectedTimeWindow;
		}

		/// <summary>
		/// Java calls this when getAppDetectedTimeWindow runs on a subclass peer. The int comes
		/// from the managed property, without conversion.
		/// </summary>
		static int n_GetAppDetectedTimeWindow (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AppDetectedTimeWindow;
		}

		static Delegate GetSetAppDetectedTimeWindow_IHandler ()
		{
			if (cb_setAppDetectedTimeWindow_I == null)
				cb_setAppDetectedTimeWindow_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAppDetectedTimeWindow_I);
			return cb_setAppDetectedTimeWindow_I;
		}

		/// <summary>
		/// Passes the int from Java's setAppDetectedTimeWindow to the managed setter.
		/// </summary>
		static void n_SetAppDetectedTimeWindow_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AppDetectedTimeWindow = p0;
		}

		/// <summary>
		/// The int is stored and read only on the Java object. This property applies no range
		/// check, so any int, including zero or a negative value, reaches Java unchanged.
		/// </summary>
		public virtual unsafe int AppDetectedTimeWindow
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='getAppDetectedTimeWindow' and count(parameter)=0]"
			[global::Android.Runtime.Register("getAppDetectedTimeWindow", "()I", "GetGetAppDetectedTimeWindowHandler")]
			get {
				// Signature "()I". The ID is cached after first use.
				if (id_getAppDetectedTimeWindow == IntPtr.Zero)
					id_getAppDetectedTimeWindow = JNIEnv.GetMethodID (class_ref, "getAppDetectedTimeWindow", "()I");
				// The virtual call is used when the exact type is AppAd, and the nonvirtual call
				// for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getAppDetectedTimeWindow);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppDetectedTimeWindow", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com']/package[@name='dratelin']/package[@name='android']/package[@name='module']/class[@name='AppAd']/method[@name='setAppDetectedTimeWindow' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("setAppDetectedTimeWindow", "(I)V", "GetSetAppDetectedTimeWindow_IHandler")]
			set {
				// Signature "(I)V". The ID is resolved once for the setter.
				if (id_setAppDetectedTimeWindow_I == IntPtr.Zero)
					id_setAppDetectedTimeWindow_I = JNIEnv.GetMethodID (class_ref, "setAppDetectedTimeWindow", "(I)V");
				// Stack-allocated argument holding the int to send.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAppDetectedTimeWindow_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppDetectedTimeWindow", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for getAppDetectedTrackingUrl. The delegate returns an IntPtr because a
		/// Java string crosses JNI as an object reference.
		/// </summary>
		static Delegate GetGetAppDetectedTrackingUrlHandler ()
		{
			if (cb_getAppDetectedTrackingUrl == null)
				cb_getAppDetectedTrackingUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppDetectedTrackingUrl);
			return cb_getAppDetectedTrackingUrl;
		}

		/// <summary>
		/// Converts the managed string to a new Java string and returns its local reference to the
		/// JNI caller. The caller then owns it, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetAppDetectedTrackingUrl (IntPtr jnienv, IntPtr native__this)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AppDetectedTrackingUrl);
		}

		static Delegate GetSetAppDetectedTrackingUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setAppDetectedTrackingUrl_Ljava_lang_String_ == null)
				cb_setAppDetectedTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppDetectedTrackingUrl_Ljava_lang_String_);
			return cb_setAppDetectedTrackingUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// String setter callback from Java. The incoming reference belongs to the caller.
		/// </summary>
		static void n_SetAppDetectedTrackingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AppAd __this = global::Java.Lang.Object.GetObject<AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the text into a managed string but leaves native_p0 for the JNI
			// caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AppDetectedTrackingUrl = p0;
		}

		/// <summary>
		/// String property backed by Java's getAppDetectedTrackingUrl and
		/// setAppDetectedTrackingUrl. Each get returns a newly converted managed string.
		/// </summary>
		public virtual unsafe string AppDetectedTrackingUrl {
			[Register ("getAppDetectedTrackingUrl", "()Ljava/lang/String;", "GetGetAppDetectedTrackingUrlHandler")]
			get {
				// Signature "()Ljava/lang/String;": no parameters and a java.lang.String result.
				if (id_getAppDetectedTrackingUrl == IntPtr.Zero)
					id_getAppDetectedTrackingUrl = JNIEnv.GetMethodID (class_ref, "getAppDetectedTrackingUrl", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. GetString with TransferLocalRef
				// converts it to a managed string and releases that reference, so repeated reads
				// do not pile up local references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppDetectedTrackingUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppDetectedTrackingUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The handler name in this attribute must match
			// GetSetAppDetectedTrackingUrl_Ljava_lang_String_Handler exactly, because the runtime
			// finds the handler by that name.
			[Register ("setAppDetectedTrackingUrl", "(Ljava/lang/String;)V", "GetSetAppDetectedTrackingUrl_Ljava_lang_String_Handler")]
			set {
				// Signature "(Ljava/lang/String;)V": one String argument and no return value.
				if (id_setAppDetectedTrackingUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppDetectedTrackingUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppDetectedTrackingUrl", "(Ljava/lang/String;)V");
				// Creates a Java string local reference that this setter owns and must release
				// itself.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try block makes sure the local reference is released even if the Java call
				// throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAppDetectedTrackingUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAppDetectedTrackingUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the string's local reference after the call. Without this, each set
					// would leave one more local reference alive until control returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
