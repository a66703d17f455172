/*
 * Wraps a Java utility class as a managed type that finds and caches its Java class on first use
 * and is built only around an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATTriple']"
	[global::Android.Runtime.Register ("com/dratelin/android/util/ATTriple", DoNotGenerateAcw=true)]
	public class ATTriple : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached class reference, which the first JNIEnv.FindClass call fills.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/util/ATTriple", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATTriple); }
		}

		protected ATTriple (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
