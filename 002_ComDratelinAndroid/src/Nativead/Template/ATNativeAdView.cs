/*
 * Wraps a Java native ad view class, its nested Type class and a view-attributes class as managed
 * types. Each one finds its Java class by name once and caches the handle. Each reports that class
 * to Java.Lang.Object through ThresholdClass, and is built only around an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead.Template {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead.template']/class[@name='ATNativeAdView']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATNativeAdView", DoNotGenerateAcw=true)]
	public class ATNativeAdView : global::Java.Lang.Object {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATNativeAdView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATNativeAdView); }
		}

		protected ATNativeAdView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead.template']/class[@name='ATNativeAdView.Type']"
		[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATNativeAdView$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Object {
			/// <summary>
			/// Declared again here so that Type caches the handle of its own Java class rather than
			/// using the outer class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ is Java's separator for a nested class name, so this finds
					// ATNativeAdView.Type.
					return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATNativeAdView$Type", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Inside this class the name Type resolves to the nested wrapper itself, which is
				// why the outer classes spell out global::System.Type.
				get { return typeof (Type); }
			}

			/// <summary>
			/// The constructor is internal, so only this assembly and the runtime build Type
			/// wrappers.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead.template']/class[@name='ATNativeAdViewAttributes']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/template/ATNativeAdViewAttributes", DoNotGenerateAcw=true)]
	public class ATNativeAdViewAttributes : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/nativead/template/ATNativeAdViewAttributes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATNativeAdViewAttributes); }
		}

		protected ATNativeAdViewAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
