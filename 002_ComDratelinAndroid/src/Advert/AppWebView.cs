/*
 * Wraps a Java WebView subclass and its nested web client so that C# code can use them. Each C#
 * member forwards to the Java object through JNI. Each static n_ method goes the other way: it
 * finds the C# object behind a Java call and runs the matching C# member. JNI method IDs are
 * looked up on first use and kept in static fields, and class_ref keeps the class reference. The
 * threshold members make each instance call go virtual for the exact type and nonvirtual for C#
 * subclasses. Constructors allocate the Java object, bind its handle with SetHandle, and only then
 * run the Java constructor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Com.Dratelin.Android.Listener;

namespace Com.Dratelin.Android.Advert
{
	[global::Android.Runtime.Register ("com/dratelin/android/advert/AppWebView", DoNotGenerateAcw=true)]
	public class AppWebView : global::Android.Webkit.WebView {

		/// <summary>
		/// Filled through the ref argument by the first FindClass lookup in class_ref, so later
		/// reads do not search for the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/advert/AppWebView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the runtime type by every instance member to choose between a virtual
		/// call and a nonvirtual call pinned to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AppWebView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected AppWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/constructor[@name='AppWebView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dratelin.android.listener.AppModuleControllerListener']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V", "")]
		public unsafe AppWebView (global::Android.Content.Context p0, global::Com.Dratelin.Android.Listener.IAppModuleControllerListener p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: a Context and a listener as arguments,
			// returning void. The same string selects the constructor in the subclass path.
			const string __id = "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V";
			try {
				// Argument order must match the signature: slot 0 is the Context and slot 1 is the
				// listener. The buffer lives on the stack only for this call.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// A C# subclass needs an instance of the Java type registered for GetType(). The
				// cached constructor ID belongs to this class, so that type is created from the
				// signature string instead.
				if (GetType () != typeof (AppWebView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs here, after SetHandle has bound the new object. A
					// callback from inside that constructor can then already map back to this
					// instance.
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Zero means the constructor ID has not been looked up yet. After the first call,
				// every exact-type construction reuses the cached ID.
				if (id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_, __args);
			} finally {
			}
		}
		static IntPtr id_ctor_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_;


		/// <summary>
		/// Cached the first time GetIsOpenNativeHandler runs. That handler is the one named in the
		/// Register attribute on the OpenNative getter.
		/// </summary>
		static Delegate cb_isOpenNative;
		#pragma warning disable 0169
		static Delegate GetIsOpenNativeHandler ()
		{
			if (cb_isOpenNative == null)
				cb_isOpenNative = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenNative);
			return cb_isOpenNative;
		}

		/// <summary>
		/// Maps native__this back to its C# object without taking over the reference
		/// (DoNotTransfer). Java then gets whatever the C# property returns, including a subclass
		/// override.
		/// </summary>
		static bool n_IsOpenNative (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dratelin.Android.Advert.AppWebView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpenNative;
		}
		#pragma warning restore 0169

		static Delegate cb_setOpenNative_Z;
		#pragma warning disable 0169
		static Delegate GetSetOpenNative_ZHandler ()
		{
			if (cb_setOpenNative_Z == null)
				cb_setOpenNative_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetOpenNative_Z);
			return cb_setOpenNative_Z;
		}

		/// <summary>
		/// Runs the C# setter with the value passed from Java, so a C# override of OpenNative also
		/// sees writes made on the Java side.
		/// </summary>
		static void n_SetOpenNative_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Advert.AppWebView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenNative = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_isOpenNative;
		static IntPtr id_setOpenNative_Z;
		/// <summary>
		/// Both accessors follow the same pattern: look up and cache the method ID, then call
		/// through JNI on Handle.
		/// </summary>
		public virtual unsafe bool OpenNative {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='isOpenNative' and count(parameter)=0]"
			[Register ("isOpenNative", "()Z", "GetIsOpenNativeHandler")]
			get {
				if (id_isOpenNative == IntPtr.Zero)
					id_isOpenNative = JNIEnv.GetMethodID (class_ref, "isOpenNative", "()Z");
				// For a C# subclass, the nonvirtual call reaches the Java implementation directly
				// instead of dispatching back into the C# override. That method ID is looked up
				// again on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOpenNative);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenNative", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='setOpenNative' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setOpenNative", "(Z)V", "GetSetOpenNative_ZHandler")]
			set {
				if (id_setOpenNative_Z == IntPtr.Zero)
					id_setOpenNative_Z = JNIEnv.GetMethodID (class_ref, "setOpenNative", "(Z)V");
				// A one-slot buffer holding the Java boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOpenNative_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpenNative", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cached on first request by GetSetLoadingURL_Ljava_lang_String_Handler, the
		/// handler named in SetLoadingURL's Register attribute.
		/// </summary>
		static Delegate cb_setLoadingURL_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetLoadingURL_Ljava_lang_String_Handler ()
		{
			if (cb_setLoadingURL_Ljava_lang_String_ == null)
				cb_setLoadingURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLoadingURL_Ljava_lang_String_);
			return cb_setLoadingURL_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string is converted to a C# string before the call. DoNotTransfer leaves the
		/// string reference with the Java caller.
		/// </summary>
		static void n_SetLoadingURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dratelin.Android.Advert.AppWebView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLoadingURL (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached by GetSetResourceLoaded_ZHandler on its first call.
		/// </summary>
		static Delegate cb_setResourceLoaded_Z;
		#pragma warning disable 0169
		static Delegate GetSetResourceLoaded_ZHandler ()
		{
			if (cb_setResourceLoaded_Z == null)
				cb_setResourceLoaded_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetResourceLoaded_Z);
			return cb_setResourceLoaded_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the C# SetResourceLoaded, so a subclass override
		/// receives it.
		/// </summary>
		static void n_SetResourceLoaded_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Advert.AppWebView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetResourceLoaded (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Cached by GetSetVisibilityControl_ZHandler on its first call.
		/// </summary>
		static Delegate cb_setVisibilityControl_Z;
		#pragma warning disable 0169
		static Delegate GetSetVisibilityControl_ZHandler ()
		{
			if (cb_setVisibilityControl_Z == null)
				cb_setVisibilityControl_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisibilityControl_Z);
			return cb_setVisibilityControl_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the C# SetVisibilityControl, so a subclass override
		/// receives it.
		/// </summary>
		static void n_SetVisibilityControl_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dratelin.Android.Advert.AppWebView __this = global::Java.Lang.Object.GetObject<global::Com.Dratelin.Android.Advert.AppWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibilityControl (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_setLoadingURL_Ljava_lang_String_;
		static IntPtr id_setResourceLoaded_Z;
		static IntPtr id_setVisibilityControl_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='setLoadingURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLoadingURL", "(Ljava/lang/String;)V", "GetSetLoadingURL_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLoadingURL (string p0)
		{
			if (id_setLoadingURL_Ljava_lang_String_ == IntPtr.Zero)
				id_setLoadingURL_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLoadingURL", "(Ljava/lang/String;)V");
			// The Java copy of p0 is a local reference this method owns. The finally block
			// releases it even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type gets a virtual call; a subclass gets a nonvirtual call looked up on
				// ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLoadingURL_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLoadingURL", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local string reference. Repeated calls would otherwise keep adding
				// local references until the current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='setResourceLoaded' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setResourceLoaded", "(Z)V", "GetSetResourceLoaded_ZHandler")]
		public virtual unsafe void SetResourceLoaded (bool p0)
		{
			// Same lazy ID lookup as the other setters; zero means not yet resolved.
			if (id_setResourceLoaded_Z == IntPtr.Zero)
				id_setResourceLoaded_Z = JNIEnv.GetMethodID (class_ref, "setResourceLoaded", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setResourceLoaded_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResourceLoaded", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='setVisibilityControl' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setVisibilityControl", "(Z)V", "GetSetVisibilityControl_ZHandler")]
		public virtual unsafe void SetVisibilityControl (bool p0)
		{
			// Same lazy ID lookup as the other setters; zero means not yet resolved.
			if (id_setVisibilityControl_Z == IntPtr.Zero)
				id_setVisibilityControl_Z = JNIEnv.GetMethodID (class_ref, "setVisibilityControl", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setVisibilityControl_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibilityControl", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached static method ID. It is kept apart from the instance IDs because it comes from
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_showInternetDialog_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView']/method[@name='showInternetDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("showInternetDialog", "(Landroid/content/Context;)V", "")]
		public static unsafe void ShowInternetDialog (global::Android.Content.Context p0)
		{
			// Static methods have no receiver to override, so there is no threshold check and the
			// call always goes to class_ref.
			if (id_showInternetDialog_Landroid_content_Context_ == IntPtr.Zero)
				id_showInternetDialog_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "showInternetDialog", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_showInternetDialog_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Wraps the Java nested class AppWebView$AppWebClient. Its constructor takes the enclosing
		/// AppWebView as its first argument, before the Context and listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/dratelin/android/advert/AppWebView$AppWebClient", DoNotGenerateAcw=true)]
		public class AppWebClient : global::Android.Webkit.WebViewClient {


			// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.advert']/class[@name='AppWebView.AppWebClient']/constructor[@name='AppWebView.AppWebClient' and count(parameter)=3 and parameter[1][@type='com.dratelin.android.advert.AppWebView'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='com.dratelin.android.listener.AppModuleControllerListener']]"
			[Register (".ctor", "(Lcom/dratelin/android/advert/AppWebView;Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V", "")]
			public unsafe AppWebClient (global::Com.Dratelin.Android.Advert.AppWebView __self, global::Android.Content.Context p1, global::Com.Dratelin.Android.Listener.IAppModuleControllerListener p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object already exists for this instance, so no new
				// client is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Three slots in signature order: the enclosing AppWebView, then the Context,
					// then the listener.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// For a subclass, GetType() picks the Java type to create. The cached
					// constructor ID below belongs to AppWebClient itself and is not used on this
					// path.
					if (GetType () != typeof (AppWebClient)) {
						// For a subclass, the outer type's JNI name is built from DeclaringType.
						// For example, a subclass nested in AppWebView gives
						// "(Lcom/dratelin/android/advert/AppWebView;Landroid/content/Context;...)V".
						string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V";
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), __id, __args),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor only after the handle is bound, as the outer
						// constructor does.
						JNIEnv.FinishCreateInstance (Handle, __id, __args);
						return;
					}

					// Resolved against AppWebClient's own class_ref, not AppWebView's, because the
					// name is hidden inside this class.
					if (id_ctor_Lcom_dratelin_android_advert_AppWebView_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_ == IntPtr.Zero)
						id_ctor_Lcom_dratelin_android_advert_AppWebView_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dratelin/android/advert/AppWebView;Landroid/content/Context;Lcom/dratelin/android/listener/AppModuleControllerListener;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dratelin_android_advert_AppWebView_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dratelin_android_advert_AppWebView_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_, __args);
				} finally {
				}
			}
			static IntPtr id_ctor_Lcom_dratelin_android_advert_AppWebView_Landroid_content_Context_Lcom_dratelin_android_listener_AppModuleControllerListener_;


			/// <summary>
			/// Hides the outer name so that calls made inside AppWebClient find the nested Java
			/// class, not AppWebView.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dratelin/android/advert/AppWebView$AppWebClient", ref java_class_handle);
				}
			}

			/// <summary>
			/// The nested class has its own threshold pair, so its instance calls are pinned to
			/// AppWebView$AppWebClient.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AppWebClient); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java client object; transfer sets who owns
			/// javaReference.
			/// </summary>
			protected AppWebClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
