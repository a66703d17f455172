/*
 * Wraps two Java classes, a native ad and a collection of them, as managed types. Neither has
 * members of its own beyond what it needs to find its Java class and to be built around an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead']/class[@name='ATNativeAd']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATNativeAd", DoNotGenerateAcw=true)]
	public class ATNativeAd : global::Java.Lang.Object {
		/// <summary>
		/// Each class keeps its own cached Java class handle, which is filled on the first use of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/ATNativeAd", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATNativeAd); }
		}

		/// <summary>
		/// The constructor is protected, so instances come from the runtime wrapping a Java object
		/// rather than from new.
		/// </summary>
		protected ATNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead']/class[@name='ATNativeAdCollection']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATNativeAdCollection", DoNotGenerateAcw=true)]
	public class ATNativeAdCollection : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/ATNativeAdCollection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATNativeAdCollection); }
		}

		protected ATNativeAdCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
