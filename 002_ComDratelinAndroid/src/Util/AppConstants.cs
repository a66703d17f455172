/*
 * Mirrors the Java AppConstants class. Its fixed strings and numbers appear as C# constants that
 * are compiled into callers, so changing one means rebuilding those callers. The string arrays,
 * the two position integers and the SDK version string are instead read from the Java side through
 * JNI on each access. Every JNI member resolves its field or method ID once, stores it in a static
 * IntPtr that is zero until then, and finds the Java class through class_ref. Status codes run
 * from ConnStatusSuccess = 0 to ConnStatusError4 = 4. ModuleDownloadFailed and ModuleErrorData
 * hold the same text, so the string alone doesn't tell those two apart.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Util {
	
	/// <java-name>com/dratelin/android/util/AppConstants</java-name>
	[global::Android.Runtime.Register ("com/dratelin/android/util/AppConstants", DoNotGenerateAcw=true)]
	public class AppConstants : global::Java.Lang.Object {

		/// <java-name>
		/// ACTIONFILENAME
		/// </java-name>
		[global::Android.Runtime.Register ("ACTIONFILENAME")]
		public const string Actionfilename = "ActionData_";

		/// <java-name>
		/// ALLOWED_AGE_RANGE
		/// </java-name>
		[global::Android.Runtime.Register ("ALLOWED_AGE_RANGE")]
		public static global::System.Collections.Generic.IList<string> AllowedAgeRange {
			// Each get reads the Java static field ALLOWED_AGE_RANGE again, so a change made on
			// the Java side shows on the next read.
			get {
				// The first get resolves the field ID with the JNI signature for a String array;
				// later gets skip the lookup.
				if (ALLOWED_AGE_RANGE_jfieldId == IntPtr.Zero)
					ALLOWED_AGE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALLOWED_AGE_RANGE", "[Ljava/lang/String;");
				// GetStaticObjectField returns a local reference to the array, and FromJniHandle
				// with TransferLocalRef turns it into an IList<string> and takes over that
				// reference.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALLOWED_AGE_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Field ID for ALLOWED_AGE_RANGE; zero means the lookup has not happened yet.
		/// </summary>
		static IntPtr ALLOWED_AGE_RANGE_jfieldId;

		/// <java-name>
		/// ALLOWED_FRAMEWORKS
		/// </java-name>
		[global::Android.Runtime.Register ("ALLOWED_FRAMEWORKS")]
		public static global::System.Collections.Generic.IList<string> AllowedFrameworks {
			// Works like AllowedAgeRange: a fresh JNI read of the ALLOWED_FRAMEWORKS array on
			// every get.
			get {
				// Resolved once against class_ref on first access, then reused.
				if (ALLOWED_FRAMEWORKS_jfieldId == IntPtr.Zero)
					ALLOWED_FRAMEWORKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALLOWED_FRAMEWORKS", "[Ljava/lang/String;");
				// The array's local reference passes to FromJniHandle, which returns the managed
				// list.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALLOWED_FRAMEWORKS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Field ID for ALLOWED_FRAMEWORKS, filled in by the first get.
		/// </summary>
		static IntPtr ALLOWED_FRAMEWORKS_jfieldId;

		/// <java-name>
		/// ALLOWED_GENDER
		/// </java-name>
		[global::Android.Runtime.Register ("ALLOWED_GENDER")]
		public static global::System.Collections.Generic.IList<string> AllowedGender {
			// Reads the ALLOWED_GENDER String array from Java each time it is accessed.
			get {
				// The field lookup runs only while the cached ID is still zero.
				if (ALLOWED_GENDER_jfieldId == IntPtr.Zero)
					ALLOWED_GENDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALLOWED_GENDER", "[Ljava/lang/String;");
				// TransferLocalRef lets the conversion release the array reference that the field
				// read returned.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALLOWED_GENDER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Field ID for ALLOWED_GENDER, zero until the first get.
		/// </summary>
		static IntPtr ALLOWED_GENDER_jfieldId;

		/// <java-name>
		/// APPLOGTAG
		/// </java-name>
		[global::Android.Runtime.Register ("APPLOGTAG")]
		public const string Applogtag = "APTr";

		/// <java-name>
		/// APPLOGTAGUSER
		/// </java-name>
		[global::Android.Runtime.Register ("APPLOGTAGUSER")]
		public const string Applogtaguser = "DrateLin";

		/// <java-name>
		/// CACHE_EXPIRY
		/// </java-name>
		[global::Android.Runtime.Register ("CACHE_EXPIRY")]
		public const int CacheExpiry = (int) 259200;

		/// <java-name>
		/// CHECK_TIMEOUT
		/// </java-name>
		[global::Android.Runtime.Register ("CHECK_TIMEOUT")]
		public const int CheckTimeout = 86400;

		/// <java-name>
		/// CLOSEKEYWORD
		/// </java-name>
		[global::Android.Runtime.Register ("CLOSEKEYWORD")]
		public const string Closekeyword = "afclose";

		/// <java-name>
		/// CONN_STATUS_ERROR1
		/// </java-name>
		[global::Android.Runtime.Register ("CONN_STATUS_ERROR1")]
		public const int ConnStatusError1 = 1;

		/// <java-name>
		/// CONN_STATUS_ERROR2
		/// </java-name>
		[global::Android.Runtime.Register ("CONN_STATUS_ERROR2")]
		public const int ConnStatusError2 = 2;

		/// <java-name>
		/// CONN_STATUS_ERROR3
		/// </java-name>
		[global::Android.Runtime.Register ("CONN_STATUS_ERROR3")]
		public const int ConnStatusError3 = 3;

		/// <java-name>
		/// CONN_STATUS_ERROR4
		/// </java-name>
		[global::Android.Runtime.Register ("CONN_STATUS_ERROR4")]
		public const int ConnStatusError4 = 4;

		/// <java-name>
		/// CONN_STATUS_SUCCESS
		/// </java-name>
		[global::Android.Runtime.Register ("CONN_STATUS_SUCCESS")]
		public const int ConnStatusSuccess = 0;

		/// <java-name>
		/// CRASHDATASEPERATOR
		/// </java-name>
		[global::Android.Runtime.Register ("CRASHDATASEPERATOR")]
		public const string Crashdataseperator = "+=+=+=+=";

		/// <java-name>
		/// CRASHFILENAME
		/// </java-name>
		[global::Android.Runtime.Register ("CRASHFILENAME")]
		public const string Crashfilename = "CrashData_";

		/// <java-name>
		/// CRASH_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("CRASH_PREFIX")]
		public const string CrashPrefix = "cr.";

		/// <java-name>
		/// CRASH_URL
		/// </java-name>
		[global::Android.Runtime.Register ("CRASH_URL")]
		public const string CrashUrl = "crash";

		/// <java-name>
		/// DATASEPERATOR
		/// </java-name>
		[global::Android.Runtime.Register ("DATASEPERATOR")]
		public const string Dataseperator = ":";

		/// <java-name>
		/// DEFAULT_TIMER
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_TIMER")]
		public const int DefaultTimer = 60;

		/// <java-name>
		/// DOMAINS
		/// </java-name>
		[global::Android.Runtime.Register ("DOMAINS")]
		public static global::System.Collections.Generic.IList<string> Domains {
			// Reads the DOMAINS String array from the Java class on every access.
			get {
				// First access resolves the DOMAINS field ID and stores it.
				if (DOMAINS_jfieldId == IntPtr.Zero)
					DOMAINS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOMAINS", "[Ljava/lang/String;");
				// The returned local reference is converted to an IList<string> and handed over to
				// the conversion.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, DOMAINS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Field ID for DOMAINS; zero until resolved.
		/// </summary>
		static IntPtr DOMAINS_jfieldId;

		/// <java-name>
		/// EVENT_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("EVENT_PREFIX")]
		public const string EventPrefix = "ev.";

		/// <java-name>
		/// EVENT_URL
		/// </java-name>
		[global::Android.Runtime.Register ("EVENT_URL")]
		public const string EventUrl = "ev";

		/// <java-name>
		/// FILE_IGNORE_TIME
		/// </java-name>
		[global::Android.Runtime.Register ("FILE_IGNORE_TIME")]
		public const int FileIgnoreTime = 1814400;

		/// <java-name>
		/// INSTALL_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("INSTALL_PREFIX")]
		public const string InstallPrefix = "in.";

		/// <java-name>
		/// INSTALL_URL
		/// </java-name>
		[global::Android.Runtime.Register ("INSTALL_URL")]
		public const string InstallUrl = "install";

		/// <java-name>
		/// JELLY_BEAN_4_2
		/// </java-name>
		[global::Android.Runtime.Register ("JELLY_BEAN_4_2")]
		public const int JellyBean42 = 17;

		/// <java-name>
		/// MAX_CACHED_VIDEO
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_CACHED_VIDEO")]
		public const int MaxCachedVideo = 10;

		/// <java-name>
		/// MAX_TRY
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_TRY")]
		public const int MaxTry = 1;

		/// <java-name>
		/// MODULE_DOWNLOAD_FAILED
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_DOWNLOAD_FAILED")]
		public const string ModuleDownloadFailed = "data error";

		/// <java-name>
		/// MODULE_DOWNLOAD_OK
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_DOWNLOAD_OK")]
		public const string ModuleDownloadOk = "ad download ok";

		/// <java-name>
		/// MODULE_ERROR_DATA
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_DATA")]
		public const string ModuleErrorData = "data error";

		/// <java-name>
		/// MODULE_ERROR_NETWORK
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_NETWORK")]
		public const string ModuleErrorNetwork = "network unavailable";

		/// <java-name>
		/// MODULE_ERROR_NOT_AVAILABLE
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_NOT_AVAILABLE")]
		public const string ModuleErrorNotAvailable = "ad not ready";

		/// <java-name>
		/// MODULE_ERROR_NO_FILL
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_NO_FILL")]
		public const string ModuleErrorNoFill = "no fill";

		/// <java-name>
		/// MODULE_ERROR_NO_STORAGE
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_NO_STORAGE")]
		public const string ModuleErrorNoStorage = "storage error";

		/// <java-name>
		/// MODULE_ERROR_TIMEOUT
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_TIMEOUT")]
		public const string ModuleErrorTimeout = "connection timeout";

		/// <java-name>
		/// MODULE_ERROR_UNAVAILABLE
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_UNAVAILABLE")]
		public const string ModuleErrorUnavailable = "ad unavailable";

		/// <java-name>
		/// MODULE_ERROR_VIDEO
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_ERROR_VIDEO")]
		public const string ModuleErrorVideo = "video error";

		/// <java-name>
		/// MODULE_INIT_URL
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_INIT_URL")]
		public const string ModuleInitUrl = "appmoduleinit?json=1";

		/// <java-name>
		/// MODULE_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_PREFIX")]
		public const string ModulePrefix = "am.";

		/// <java-name>
		/// MODULE_RESPONSE_ERROR
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_RESPONSE_ERROR")]
		public const string ModuleResponseError = "error";

		/// <java-name>
		/// MODULE_URL
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_URL")]
		public const string ModuleUrl = "appmodule?json=1";

		/// <java-name>
		/// MODULE_WELCOME
		/// </java-name>
		[global::Android.Runtime.Register ("MODULE_WELCOME")]
		public const string ModuleWelcome = "welcome";

		/// <java-name>
		/// RE_PREFIX
		/// </java-name>
		[global::Android.Runtime.Register ("RE_PREFIX")]
		public const string RePrefix = "rg.";

		/// <java-name>
		/// RE_URL
		/// </java-name>
		[global::Android.Runtime.Register ("RE_URL")]
		public const string ReUrl = "rg";

		/// <java-name>
		/// SDK_LEVEL
		/// </java-name>
		[global::Android.Runtime.Register ("SDK_LEVEL")]
		public const string SdkLevel = "3";

		/// <java-name>
		/// STOREFILENAME
		/// </java-name>
		[global::Android.Runtime.Register ("STOREFILENAME")]
		public const string Storefilename = "AppData_";

		/// <java-name>
		/// STOREPATH
		/// </java-name>
		[global::Android.Runtime.Register ("STOREPATH")]
		public const string Storepath = "/AppData/";

		/// <java-name>
		/// TIMEOUT_CONNECTION
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_CONNECTION")]
		public const int TimeoutConnection = 5000;

		/// <java-name>
		/// TIMEOUT_MODULE_CLICK
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_MODULE_CLICK")]
		public const int TimeoutModuleClick = 15000;

		/// <java-name>
		/// TIMEOUT_MODULE_LOAD
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_MODULE_LOAD")]
		public const int TimeoutModuleLoad = 10000;

		/// <java-name>
		/// TIMEOUT_SOCKET
		/// </java-name>
		[global::Android.Runtime.Register ("TIMEOUT_SOCKET")]
		public const int TimeoutSocket = 5000;

		/// <java-name>
		/// TOP_LEFT
		/// </java-name>
		[global::Android.Runtime.Register ("TOP_LEFT")]
		public static int TopLeft {
			// Reads the Java static int TOP_LEFT on each get, so this reflects the current
			// Java-side value.
			get {
				// The signature "I" is the JNI descriptor for int.
				if (TOP_LEFT_jfieldId == IntPtr.Zero)
					TOP_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_LEFT", "I");
				// GetStaticIntField returns the value directly, so no reference needs releasing.
				return JNIEnv.GetStaticIntField (class_ref, TOP_LEFT_jfieldId);
			}
			// Writes straight into the Java static field, so Java code reading TOP_LEFT sees the
			// new value.
			set {
				// The getter and setter share one cached ID, so whichever runs first does the
				// lookup.
				if (TOP_LEFT_jfieldId == IntPtr.Zero)
					TOP_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_LEFT", "I");
				// value is the int passed to the setter; it replaces the Java field's contents.
				JNIEnv.SetStaticField (class_ref, TOP_LEFT_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID shared by both TopLeft accessors.
		/// </summary>
		static IntPtr TOP_LEFT_jfieldId;

		/// <java-name>
		/// TOP_RIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("TOP_RIGHT")]
		public static int TopRight {
			// Reads TOP_RIGHT from Java each time, in the same way as TopLeft.
			get {
				// Resolves the int field ID on first use.
				if (TOP_RIGHT_jfieldId == IntPtr.Zero)
					TOP_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_RIGHT", "I");
				// Returns the current Java value of TOP_RIGHT.
				return JNIEnv.GetStaticIntField (class_ref, TOP_RIGHT_jfieldId);
			}
			// Assigning here changes the Java static TOP_RIGHT that other Java code reads.
			set {
				// Same lookup as in the getter, since either accessor may run first.
				if (TOP_RIGHT_jfieldId == IntPtr.Zero)
					TOP_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_RIGHT", "I");
				// Stores the new int into the Java field.
				JNIEnv.SetStaticField (class_ref, TOP_RIGHT_jfieldId, value);
			}
		}

		/// <summary>
		/// Field ID shared by both TopRight accessors.
		/// </summary>
		static IntPtr TOP_RIGHT_jfieldId;

		/// <java-name>
		/// URL_SCHEME
		/// </java-name>
		[global::Android.Runtime.Register ("URL_SCHEME")]
		public const string UrlScheme = "https://";

		/// <java-name>
		/// WDATASEPARATOR
		/// </java-name>
		[global::Android.Runtime.Register ("WDATASEPARATOR")]
		public const string Wdataseparator = "=;+;=";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='AppConstants']"
		internal static new IntPtr java_class_handle;
		
		internal static System.IntPtr class_ref {
			get {
				// FindClass keeps the found class in java_class_handle through ref, so the class
				// search happens once and every JNI member here reuses it.
				return global::Android.Runtime.JNIEnv.FindClass ("com/dratelin/android/util/AppConstants", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type paired with that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppConstants); }
		}

		/// <summary>
		/// Wraps an existing Java AppConstants object; it is protected, so subclasses and the
		/// runtime can reach it.
		/// </summary>
		protected AppConstants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='AppConstants']/method[@name='getSdkVersion' and count(parameter)=0]"
		public static string SdkVersion {
			// The Register attribute ties this getter to the Java static method getSdkVersion,
			// which takes no arguments and returns a String.
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler")]
			get {
				// The method ID is resolved on the first read and kept for later reads.
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetStaticMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				// Calls the Java method on every read, and only the method ID is cached; GetString
				// converts the result and releases its local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSdkVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Method ID for getSdkVersion, zero until the first read.
		/// </summary>
		static IntPtr id_getSdkVersion;

		// Java constructor:  public AppConstants()
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppConstants () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass gets a Java object of its own type rather than plain
				// AppConstants.
				if (GetType () != typeof (AppConstants)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the no-argument constructor on the object just
					// created for the subclass.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up on the first direct construction and reused
				// after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, which owns it from
				// then on.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor to finish the object that SetHandle now holds.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Constructor method ID used only when the exact type is AppConstants.
		/// </summary>
		static IntPtr id_ctor;
	}
}
