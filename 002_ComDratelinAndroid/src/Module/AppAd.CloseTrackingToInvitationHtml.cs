/*
 * Exposes properties of a Java ad object to managed code and lets managed subclasses override them
 * as Java sees them. Each getter or setter finds its JNI method ID once, converts the value
 * (string, boolean, int or list) to JNI form and calls the Java method on Handle. It makes a
 * virtual or nonvirtual call depending on how the runtime type compares with ThresholdType. In the
 * other direction, the Get*Handler methods named in each Register attribute give Java a cached
 * delegate to an n_ method, which finds the managed AppAd and reads or writes the same property.
 * Method IDs and delegates are kept in static fields that all instances share.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Dratelin.Android.Util;

namespace Com.Dratelin.Android.Module
{
    public partial class AppAd
    {
        /// <summary>
        /// The Java signature returns and accepts java.util.ArrayList here, while the other list
        /// properties use java.util.List, so the JNI descriptors in this property have to keep the
        /// ArrayList type to resolve.
        /// </summary>
        public virtual unsafe IList<string> CloseTrackingUrls
        {
            // The Register attribute ties this getter to the Java method name and JNI descriptor
            // and names the connector method that supplies the native callback; no Get…Handler for
            // this property appears in this part of the class.
            [Register("getCloseTrackingUrls", "()Ljava/util/ArrayList;", "GetGetCloseTrackingUrlsHandler")]
            get
            {
                // The method ID is resolved lazily on first use and cached in a static field. A
                // race between two threads only stores the same ID twice, because a JNI method ID
                // is fixed for a given class and method.
                if (id_getCloseTrackingUrls == IntPtr.Zero)
                    id_getCloseTrackingUrls = JNIEnv.GetMethodID(class_ref, "getCloseTrackingUrls", "()Ljava/util/ArrayList;");
                IntPtr result;
                // When the object is exactly the bound type, a normal virtual call lets Java
                // dispatch to any override. For a managed subclass, the nonvirtual call on
                // ThresholdClass runs the Java base implementation directly; a virtual call could
                // reach the managed override through the native callback and recurse back here.
                // The nonvirtual path looks up its method ID on every call instead of caching it.
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getCloseTrackingUrls);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCloseTrackingUrls", "()Ljava/util/ArrayList;"));
                // TransferLocalRef hands the local reference returned by the call to the wrapper,
                // which then owns it and releases it, so no DeleteLocalRef is needed on this path.
                return JavaList<string>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            // The setter is registered separately from the getter, with a void-returning
            // descriptor that takes one ArrayList argument.
            [Register("setCloseTrackingUrls", "(Ljava/util/ArrayList;)V", "GetSetCloseTrackingUrls_Ljava_util_ArrayList_Handler")]
            set
            {
                // Each accessor has its own cached ID field, so the getter and setter resolve
                // independently.
                if (id_setCloseTrackingUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
                    id_setCloseTrackingUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID(class_ref, "setCloseTrackingUrls", "(Ljava/util/ArrayList;)V");
                // Converts the managed list into a new local JNI reference that this method owns
                // and must release itself.
                IntPtr nativeValue = JavaList<string>.ToLocalJniHandle(value);
                // The try block guarantees the local reference is released even if the Java call
                // throws.
                try
                {
                    // Builds a one-element JNI argument array on the stack, with no heap
                    // allocation. This is why the property is marked unsafe.
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setCloseTrackingUrls_Ljava_util_ArrayList_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCloseTrackingUrls", "(Ljava/util/ArrayList;)V"), args);
                }
                finally
                {
                    // Deleting the local reference keeps the JNI local reference table from
                    // filling up when the setter is called repeatedly from a long-running native
                    // frame.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Creates the wrapper delegate only once and caches it in a static field. Every
        /// registration then receives the same delegate instance, and the stored reference keeps it
        /// from being collected while Java can still call it.
        /// </summary>
        private static Delegate GetIsDisplayOnCompleteHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_IsDisplayOnComplete so that managed
            // exceptions are handled at the JNI boundary instead of unwinding through native
            // frames.
            if (cb_isDisplayOnComplete == null)
                cb_isDisplayOnComplete = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsDisplayOnComplete));
            return cb_isDisplayOnComplete;
        }

        /// <summary>
        /// Java calls this entry point when isDisplayOnComplete is invoked on an object backed by a
        /// managed subclass; the first two arguments are the JNI environment and the Java receiver.
        /// </summary>
        private static bool n_IsDisplayOnComplete(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the JNI caller;
            // taking ownership would release a handle the caller still uses.
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual managed property, so an override in a subclass supplies the value
            // returned to Java.
            return self.DisplayOnComplete;
        }

        /// <summary>
        /// Builds the callback for the boolean setter; the _Z suffix follows the JNI descriptor
        /// letter for boolean.
        /// </summary>
        private static Delegate GetSetDisplayOnComplete_ZHandler()
        {
            if (cb_setDisplayOnComplete_Z == null)
                cb_setDisplayOnComplete_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetDisplayOnComplete_Z));
            return cb_setDisplayOnComplete_Z;
        }

        /// <summary>
        /// Java passes the new boolean value as p0; it is written through the managed property so
        /// overrides take effect.
        /// </summary>
        private static void n_SetDisplayOnComplete_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.DisplayOnComplete = p0;
        }

        /// <summary>
        /// The property is a thin proxy: nothing is stored on the managed side, and every read or
        /// write crosses into Java.
        /// </summary>
        public virtual unsafe bool DisplayOnComplete
        {
            // The descriptor ()Z means no arguments and a boolean return, matching the
            // CallBooleanMethod variants below.
            [Register("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler")]
            get
            {
                if (id_isDisplayOnComplete == IntPtr.Zero)
                    id_isDisplayOnComplete = JNIEnv.GetMethodID(class_ref, "isDisplayOnComplete", "()Z");
                // The virtual call is taken only for instances whose runtime type equals
                // ThresholdType.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isDisplayOnComplete);
                // This path is reached by managed subclasses and calls the base Java
                // implementation without virtual dispatch.
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isDisplayOnComplete", "()Z"));
            }
            [Register("setDisplayOnComplete", "(Z)V", "GetSetDisplayOnComplete_ZHandler")]
            set
            {
                if (id_setDisplayOnComplete_Z == IntPtr.Zero)
                    id_setDisplayOnComplete_Z = JNIEnv.GetMethodID(class_ref, "setDisplayOnComplete", "(Z)V");
                // A boolean needs no JNI reference, so unlike the string and list setters there is
                // nothing to release afterwards.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setDisplayOnComplete_Z, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setDisplayOnComplete", "(Z)V"), args);
            }
        }

        /// <summary>
        /// Caches the callback that returns EndingHtml to Java as a JNI string.
        /// </summary>
        private static Delegate GetGetEndingHtmlHandler()
        {
            if (cb_getEndingHtml == null)
                cb_getEndingHtml = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEndingHtml));
            return cb_getEndingHtml;
        }

        /// <summary>
        /// Returns a JNI string handle created from the managed property's value.
        /// </summary>
        private static IntPtr n_GetEndingHtml(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new local reference that is returned to Java rather than deleted
            // here, because the caller needs it after this method returns.
            return JNIEnv.NewString(self.EndingHtml);
        }

        private static Delegate GetSetEndingHtml_Ljava_lang_String_Handler()
        {
            if (cb_setEndingHtml_Ljava_lang_String_ == null)
                cb_setEndingHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetEndingHtml_Ljava_lang_String_));
            return cb_setEndingHtml_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to a managed string before assigning the property, so
        /// the override receives a normal string.
        /// </summary>
        private static void n_SetEndingHtml_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves the argument reference with the Java caller, which still owns
            // it.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.EndingHtml = p0;
        }

        /// <summary>
        /// Each read returns a fresh managed string copied from the Java string, so repeated reads
        /// do not share an instance.
        /// </summary>
        public virtual unsafe string EndingHtml
        {
            [Register("getEndingHtml", "()Ljava/lang/String;", "GetGetEndingHtmlHandler")]
            get
            {
                if (id_getEndingHtml == IntPtr.Zero)
                    id_getEndingHtml = JNIEnv.GetMethodID(class_ref, "getEndingHtml", "()Ljava/lang/String;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getEndingHtml);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getEndingHtml", "()Ljava/lang/String;"));
                // GetString with TransferLocalRef both copies the characters and releases the
                // local reference returned by the call.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEndingHtml", "(Ljava/lang/String;)V", "GetSetEndingHtml_Ljava_lang_String_Handler")]
            set
            {
                if (id_setEndingHtml_Ljava_lang_String_ == IntPtr.Zero)
                    id_setEndingHtml_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setEndingHtml", "(Ljava/lang/String;)V");
                // The managed string is copied into a new Java string whose local reference is
                // released in the finally block below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setEndingHtml_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setEndingHtml", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Caches the callback that reports FullScreen to Java, following the same pattern as the
        /// other boolean property.
        /// </summary>
        private static Delegate GetIsFullScreenHandler()
        {
            if (cb_isFullScreen == null)
                cb_isFullScreen = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsFullScreen));
            return cb_isFullScreen;
        }

        /// <summary>
        /// Reads FullScreen through the managed property so a subclass override decides the value
        /// returned to Java.
        /// </summary>
        private static bool n_IsFullScreen(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.FullScreen;
        }

        private static Delegate GetSetFullScreen_ZHandler()
        {
            if (cb_setFullScreen_Z == null)
                cb_setFullScreen_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetFullScreen_Z));
            return cb_setFullScreen_Z;
        }

        private static void n_SetFullScreen_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.FullScreen = p0;
        }

        /// <summary>
        /// Like DisplayOnComplete, this proxies a Java boolean getter named isFullScreen and its
        /// setter, with no managed backing field.
        /// </summary>
        public virtual unsafe bool FullScreen
        {
            [Register("isFullScreen", "()Z", "GetIsFullScreenHandler")]
            get
            {
                if (id_isFullScreen == IntPtr.Zero)
                    id_isFullScreen = JNIEnv.GetMethodID(class_ref, "isFullScreen", "()Z");
                // For an exact match with ThresholdType, the cached ID and a virtual call are
                // used.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isFullScreen);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isFullScreen", "()Z"));
            }
            [Register("setFullScreen", "(Z)V", "GetSetFullScreen_ZHandler")]
            set
            {
                if (id_setFullScreen_Z == IntPtr.Zero)
                    id_setFullScreen_Z = JNIEnv.GetMethodID(class_ref, "setFullScreen", "(Z)V");
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setFullScreen_Z, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setFullScreen", "(Z)V"), args);
            }
        }

        /// <summary>
        /// Caches the callback for the int getter; the returned int needs no marshalling.
        /// </summary>
        private static Delegate GetGetHeightHandler()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetHeight));
            return cb_getHeight;
        }

        /// <summary>
        /// Hands Java the managed Height value directly as a JNI int.
        /// </summary>
        private static int n_GetHeight(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Height;
        }

        private static Delegate GetSetHeight_IHandler()
        {
            if (cb_setHeight_I == null)
                cb_setHeight_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetHeight_I));
            return cb_setHeight_I;
        }

        private static void n_SetHeight_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Height = p0;
        }

        /// <summary>
        /// Height is passed through unchanged as a 32-bit int in both directions, with no range
        /// check on this side.
        /// </summary>
        public virtual unsafe int Height
        {
            [Register("getHeight", "()I", "GetGetHeightHandler")]
            get
            {
                if (id_getHeight == IntPtr.Zero)
                    id_getHeight = JNIEnv.GetMethodID(class_ref, "getHeight", "()I");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getHeight);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHeight", "()I"));
            }
            [Register("setHeight", "(I)V", "GetSetHeight_IHandler")]
            set
            {
                if (id_setHeight_I == IntPtr.Zero)
                    id_setHeight_I = JNIEnv.GetMethodID(class_ref, "setHeight", "(I)V");
                // JValue wraps the int as a JNI int argument; the descriptor (I)V must match, or
                // GetMethodID will not find the method.
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setHeight_I, args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHeight", "(I)V"), args);
            }
        }

        /// <summary>
        /// Caches the callback that exposes the Html property to Java.
        /// </summary>
        private static Delegate GetGetHtmlHandler()
        {
            if (cb_getHtml == null)
                cb_getHtml = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHtml));
            return cb_getHtml;
        }

        private static IntPtr n_GetHtml(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Html);
        }

        private static Delegate GetSetHtml_Ljava_lang_String_Handler()
        {
            if (cb_setHtml_Ljava_lang_String_ == null)
                cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHtml_Ljava_lang_String_));
            return cb_setHtml_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives a Java string from Java, converts it, and routes it through the managed Html
        /// setter.
        /// </summary>
        private static void n_SetHtml_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Html = p0;
        }

        /// <summary>
        /// Proxies the Java getHtml and setHtml methods, with the same string marshalling as
        /// EndingHtml and InvitationHtml.
        /// </summary>
        public virtual unsafe string Html
        {
            [Register("getHtml", "()Ljava/lang/String;", "GetGetHtmlHandler")]
            get
            {
                if (id_getHtml == IntPtr.Zero)
                    id_getHtml = JNIEnv.GetMethodID(class_ref, "getHtml", "()Ljava/lang/String;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getHtml);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHtml", "()Ljava/lang/String;"));
                // The copied string is returned and the local reference released in one step.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
            set
            {
                if (id_setHtml_Ljava_lang_String_ == IntPtr.Zero)
                    id_setHtml_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setHtml", "(Ljava/lang/String;)V");
                // The new Java string's local reference belongs to this setter until the finally
                // block deletes it.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setHtml_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHtml", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Caches the callback that returns HtmlResourceUrls to Java as a JNI list handle.
        /// </summary>
        private static Delegate GetGetHtmlResourceUrlsHandler()
        {
            if (cb_getHtmlResourceUrls == null)
                cb_getHtmlResourceUrls = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHtmlResourceUrls));
            return cb_getHtmlResourceUrls;
        }

        /// <summary>
        /// Converts the managed list of ATTriple values into a Java list reference for the caller.
        /// </summary>
        private static IntPtr n_GetHtmlResourceUrls(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle produces a local reference that is returned to Java, so it is not
            // deleted here.
            return JavaList<ATTriple>.ToLocalJniHandle(self.HtmlResourceUrls);
        }

        private static Delegate GetSetHtmlResourceUrls_Ljava_util_List_Handler()
        {
            if (cb_setHtmlResourceUrls_Ljava_util_List_ == null)
                cb_setHtmlResourceUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetHtmlResourceUrls_Ljava_util_List_));
            return cb_setHtmlResourceUrls_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the Java list passed in and assigns it to the managed property, so a subclass
        /// override receives an IList.
        /// </summary>
        private static void n_SetHtmlResourceUrls_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer makes the wrapper reference the caller's list without taking ownership
            // of its handle.
            IList<ATTriple> p0 = JavaList<ATTriple>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            self.HtmlResourceUrls = p0;
        }

        /// <summary>
        /// Elements are typed as ATTriple on the managed side and pass through JavaList in both
        /// directions.
        /// </summary>
        public virtual unsafe IList<ATTriple> HtmlResourceUrls
        {
            [Register("getHtmlResourceUrls", "()Ljava/util/List;", "GetGetHtmlResourceUrlsHandler")]
            get
            {
                if (id_getHtmlResourceUrls == IntPtr.Zero)
                    id_getHtmlResourceUrls = JNIEnv.GetMethodID(class_ref, "getHtmlResourceUrls", "()Ljava/util/List;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getHtmlResourceUrls);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHtmlResourceUrls", "()Ljava/util/List;"));
                // The wrapper takes over the local reference returned by getHtmlResourceUrls.
                return JavaList<ATTriple>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHtmlResourceUrls", "(Ljava/util/List;)V", "GetSetHtmlResourceUrls_Ljava_util_List_Handler")]
            set
            {
                if (id_setHtmlResourceUrls_Ljava_util_List_ == IntPtr.Zero)
                    id_setHtmlResourceUrls_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setHtmlResourceUrls", "(Ljava/util/List;)V");
                // The list is converted to a local reference that the finally block releases after
                // the call.
                IntPtr nativeValue = JavaList<ATTriple>.ToLocalJniHandle(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setHtmlResourceUrls_Ljava_util_List_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHtmlResourceUrls", "(Ljava/util/List;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Caches the callback that returns ImpressionUrls to Java.
        /// </summary>
        private static Delegate GetGetImpressionUrlsHandler()
        {
            if (cb_getImpressionUrls == null)
                cb_getImpressionUrls = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetImpressionUrls));
            return cb_getImpressionUrls;
        }

        private static IntPtr n_GetImpressionUrls(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed list of strings is turned into a Java list reference handed back to the
            // caller.
            return JavaList<string>.ToLocalJniHandle(self.ImpressionUrls);
        }

        private static Delegate GetSetImpressionUrls_Ljava_util_List_Handler()
        {
            if (cb_setImpressionUrls_Ljava_util_List_ == null)
                cb_setImpressionUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetImpressionUrls_Ljava_util_List_));
            return cb_setImpressionUrls_Ljava_util_List_;
        }

        private static void n_SetImpressionUrls_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java list is wrapped as IList<string> without taking ownership, then
            // assigned through the managed setter.
            IList<string> p0 = JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ImpressionUrls = p0;
        }

        /// <summary>
        /// Unlike CloseTrackingUrls, this property is declared against java.util.List in both
        /// descriptors.
        /// </summary>
        public virtual unsafe IList<string> ImpressionUrls
        {
            [Register("getImpressionUrls", "()Ljava/util/List;", "GetGetImpressionUrlsHandler")]
            get
            {
                if (id_getImpressionUrls == IntPtr.Zero)
                    id_getImpressionUrls = JNIEnv.GetMethodID(class_ref, "getImpressionUrls", "()Ljava/util/List;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getImpressionUrls);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getImpressionUrls", "()Ljava/util/List;"));
                // The returned list wraps the Java object and takes over the local reference from
                // the call.
                return JavaList<string>.FromJniHandle(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setImpressionUrls", "(Ljava/util/List;)V", "GetSetImpressionUrls_Ljava_util_List_Handler")]
            set
            {
                if (id_setImpressionUrls_Ljava_util_List_ == IntPtr.Zero)
                    id_setImpressionUrls_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setImpressionUrls", "(Ljava/util/List;)V");
                // The local reference created for the argument is owned here and deleted in the
                // finally block.
                IntPtr nativeValue = JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setImpressionUrls_Ljava_util_List_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setImpressionUrls", "(Ljava/util/List;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Caches the callback that returns InvitationHtml to Java.
        /// </summary>
        private static Delegate GetGetInvitationHtmlHandler()
        {
            if (cb_getInvitationHtml == null)
                cb_getInvitationHtml = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetInvitationHtml));
            return cb_getInvitationHtml;
        }

        private static IntPtr n_GetInvitationHtml(IntPtr jnienv, IntPtr native__this)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string handle created here becomes the Java method's return value, so it stays
            // alive for the caller.
            return JNIEnv.NewString(self.InvitationHtml);
        }

        private static Delegate GetSetInvitationHtml_Ljava_lang_String_Handler()
        {
            if (cb_setInvitationHtml_Ljava_lang_String_ == null)
                cb_setInvitationHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SetInvitationHtml_Ljava_lang_String_));
            return cb_setInvitationHtml_Ljava_lang_String_;
        }

        private static void n_SetInvitationHtml_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            AppAd self = Java.Lang.Object.GetObject<AppAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.InvitationHtml = p0;
        }

        /// <summary>
        /// Proxies getInvitationHtml and setInvitationHtml, choosing the call path by the same
        /// ThresholdType comparison as every other accessor in this class.
        /// </summary>
        public virtual unsafe string InvitationHtml
        {
            [Register("getInvitationHtml", "()Ljava/lang/String;", "GetGetInvitationHtmlHandler")]
            get
            {
                if (id_getInvitationHtml == IntPtr.Zero)
                    id_getInvitationHtml = JNIEnv.GetMethodID(class_ref, "getInvitationHtml", "()Ljava/lang/String;");
                IntPtr result;
                if (GetType() == ThresholdType)
                    result = JNIEnv.CallObjectMethod(Handle, id_getInvitationHtml);
                else
                    result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getInvitationHtml", "()Ljava/lang/String;"));
                // Copies the returned Java string into a managed string and releases its local
                // reference.
                return JNIEnv.GetString(result, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInvitationHtml", "(Ljava/lang/String;)V", "GetSetInvitationHtml_Ljava_lang_String_Handler")]
            set
            {
                if (id_setInvitationHtml_Ljava_lang_String_ == IntPtr.Zero)
                    id_setInvitationHtml_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setInvitationHtml", "(Ljava/lang/String;)V");
                // Converts the value to a Java string; the finally block releases it whether or
                // not the call succeeds.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JValue* args = stackalloc JValue[1];
                    args[0] = new JValue(nativeValue);
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setInvitationHtml_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setInvitationHtml", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    // This is the last release in the class; each string and list setter here
                    // pairs its created reference with a delete like this one.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }
    }
}
