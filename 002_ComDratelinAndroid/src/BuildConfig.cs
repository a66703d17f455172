using System;
using Android.Runtime;

namespace Com.Dratelin.Android {
	
	/// <summary>
	/// <para>The following constants are provided by the build system.</para>
	/// </summary>
	/// <java-name>com/dratelin/android/BuildConfig</java-name>
	[global::Android.Runtime.Register ("com/dratelin/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		
		/// <java-name>
		/// APPLICATION_ID
		/// </java-name>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.dratelin.android";

		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/// <java-name>
		/// DEBUG
		/// </java-name>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		/// <java-name>
		/// FLAVOR
		/// </java-name>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		/// <java-name>
		/// VERSION_CODE
		/// </java-name>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 15;

		/// <java-name>
		/// VERSION_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "3.1";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android']/class[@name='BuildConfig']"
		internal static new IntPtr java_class_handle;
		
		internal static System.IntPtr class_ref {
			get {
				// FindClass stores the found class in java_class_handle through the ref argument,
				// so only the first access searches for the class and later accesses return the
				// stored handle.
				return global::Android.Runtime.JNIEnv.FindClass ("com/dratelin/android/BuildConfig", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Java constructor:  public BuildConfig()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached to this object, so the
			// constructor stops here rather than create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass the Java object is created from the subclass's own type,
				// so the peer matches the runtime type rather than plain BuildConfig.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// id_ctor is looked up on the first direct construction and reused by every later
				// one.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the new local reference to SetHandle, which owns it from
				// then on; FinishCreateInstance then runs the Java no-argument constructor on that
				// object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android']/class[@name='BuildConfig']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string I (string p0)
		{
			// The method ID is resolved against class_ref on the first call and kept in the static
			// field for later calls.
			if (id_i_Ljava_lang_String_ == IntPtr.Zero)
				id_i_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "i", "(Ljava/lang/String;)Ljava/lang/String;");
			// p0 becomes a Java string local reference here, and the finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the single argument, matching the one String parameter in
				// the JNI signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetString turns the returned Java string into a .NET string, and
				// TransferLocalRef makes it release the returned reference as well.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_i_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws, so local references from repeated
				// calls don't pile up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static IntPtr id_i_Ljava_lang_String_; 
	}
}
