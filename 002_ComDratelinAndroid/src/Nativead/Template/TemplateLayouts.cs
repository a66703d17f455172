/*
 * Wraps three Java view classes from the native-ad template package as .NET Android layout types,
 * so managed code can construct them and call into them over JNI. Each wrapper finds its Java
 * class lazily through class_ref and caches constructor and method IDs in static fields on first
 * use. ATRangedWidthRelativeLayout also carries calls the other way: Java invokes the static n_
 * callbacks, which look up the managed object and run its virtual method. ThresholdClass and
 * ThresholdType let each wrapper tell whether it is the exact bound type or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead.Template
{
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw=true means no Java callable wrapper
	/// is emitted for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATNativeTemplateView", DoNotGenerateAcw=true)]
	public class ATNativeTemplateView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Holds the Java class reference that FindClass fills on the first read of class_ref. The
		/// new modifier hides the RelativeLayout field of the same name, so lookups use this class
		/// rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATNativeTemplateView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class and .NET type belong together. Method
		/// wrappers compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATNativeTemplateView); }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. transfer states whether this
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected ATNativeTemplateView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdView_Type_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdView$Type;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", "")]
		public unsafe ATNativeTemplateView (global::Android.Content.Context p0, global::Com.Dratelin.Android.Nativead.ATNativeAd p1, global::Com.Dratelin.Android.Nativead.Template.ATNativeAdView.Type p2, global::Com.Dratelin.Android.Nativead.Template.ATNativeAdViewAttributes p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// One JValue per constructor argument, in the order of the JNI signature. The array
			// lives on the stack only for this call.
			JValue *__args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass has its own Java class. Creation therefore goes by GetType() and
			// the signature string instead of the cached constructor ID of the bound class.
			if (GetType () != typeof (ATNativeTemplateView)) {
				// StartCreateInstance allocates the object and returns a local reference, which
				// SetHandle takes over. The Java constructor runs only in FinishCreateInstance, so
				// Handle is already set if that constructor calls back into managed code.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdView$Type;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdView$Type;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", __args);
				return;
			}

			// Looked up once and kept in the static field. Later constructions of the exact type
			// reuse the ID.
			if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdView_Type_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdView_Type_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdView$Type;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdView_Type_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdView_Type_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_, __args);
		}

	}

	/// <summary>
	/// Wraps a RelativeLayout whose only constructor takes a Context. Its two int-taking methods
	/// are overridable from managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATRangedWidthRelativeLayout", DoNotGenerateAcw=true)]
	public class ATRangedWidthRelativeLayout : global::Android.Widget.RelativeLayout {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATRangedWidthRelativeLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATRangedWidthRelativeLayout); }
		}

		protected ATRangedWidthRelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ATRangedWidthRelativeLayout (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer already exists, so no Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses are created through their own Java class, not through the cached
			// constructor ID below.
			if (GetType () != typeof (ATRangedWidthRelativeLayout)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static Delegate cb_i_I;
#pragma warning disable 0169
		static Delegate GetI_IHandler ()
		{
			if (cb_i_I == null)
				cb_i_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_I_I);
			return cb_i_I;
		}

		static void n_I_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dratelin.Android.Nativead.Template.ATRangedWidthRelativeLayout __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Nativead.Template.ATRangedWidthRelativeLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.I (p0);
		}
#pragma warning restore 0169

		static IntPtr id_i_I;
		/// <summary>
		/// Calls the Java method "i" with p0, with no return value. The method ID is cached on the
		/// first call.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(I)V", "GetI_IHandler")]
		protected virtual unsafe void I (int p0)
		{
			if (id_i_I == IntPtr.Zero)
				id_i_I = JNIEnv.GetMethodID (class_ref, "i", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_i_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "i", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate for Java calls to setMinWidth, built once by GetSetMinWidth_IHandler and reused
		/// for every later registration.
		/// </summary>
		static Delegate cb_setMinWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMinWidth_IHandler ()
		{
			if (cb_setMinWidth_I == null)
				cb_setMinWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinWidth_I);
			return cb_setMinWidth_I;
		}

		/// <summary>
		/// Resolves the managed wrapper of the Java caller and runs the virtual SetMinWidth, so a
		/// managed override receives p0.
		/// </summary>
		static void n_SetMinWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dratelin.Android.Nativead.Template.ATRangedWidthRelativeLayout __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Nativead.Template.ATRangedWidthRelativeLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinWidth (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setMinWidth_I;
		/// <summary>
		/// Passes p0 to the Java setMinWidth. Unlike I, this method is public, so any caller can
		/// set it.
		/// </summary>
		[global::Android.Runtime.Register ("setMinWidth", "(I)V", "GetSetMinWidth_IHandler")]
		public virtual unsafe void SetMinWidth (int p0)
		{
			if (id_setMinWidth_I == IntPtr.Zero)
				id_setMinWidth_I = JNIEnv.GetMethodID (class_ref, "setMinWidth", "(I)V");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as I: a virtual call for the exact type, and a nonvirtual call
			// for subclasses so base.SetMinWidth does not loop back into an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinWidth_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinWidth", "(I)V"), __args);
		}

	}

	/// <summary>
	/// Wraps a LinearLayout built from a Context, an ATNativeAd and ATNativeAdViewAttributes. It
	/// has no bound methods beyond construction.
	/// </summary>
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATTextContentLayout", DoNotGenerateAcw=true)]
	public class ATTextContentLayout : global::Android.Widget.LinearLayout {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATTextContentLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATTextContentLayout); }
		}

		protected ATTextContentLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", "")]
		public unsafe ATTextContentLayout (global::Android.Content.Context p0, global::Com.Dratelin.Android.Nativead.ATNativeAd p1, global::Com.Dratelin.Android.Nativead.Template.ATNativeAdViewAttributes p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Subclass instances are built through their own Java class by signature string. Only
			// the exact type uses the cached constructor ID.
			if (GetType () != typeof (ATTextContentLayout)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dratelin/android/nativead/ATNativeAd;Lcom/dratelin/android/nativead/template/ATNativeAdViewAttributes;)V");
			// Allocation and the constructor run in two steps, as in the other wrappers, so Handle
			// is set before the Java constructor executes.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_nativead_ATNativeAd_Lcom_dratelin_android_nativead_template_ATNativeAdViewAttributes_, __args);
		}

	}
}
