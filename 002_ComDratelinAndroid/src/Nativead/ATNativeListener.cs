using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.nativead']/interface[@name='ATNativeListener']"
	[Register ("com/dratelin/android/nativead/ATNativeListener", "", "Com.Dratelin.Android.Nativead.IATNativeListenerInvoker")]
	public interface IATNativeListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.nativead']/interface[@name='ATNativeListener']/method[@name='onAdClicked' and count(parameter)=1 and parameter[1][@type='com.dratelin.android.nativead.ATNativeAd']]"
		[Register ("onAdClicked", "(Lcom/dratelin/android/nativead/ATNativeAd;)V", "GetOnAdClicked_Lcom_dratelin_android_nativead_ATNativeAd_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, RenreRen")]
		void OnAdClicked (global::Com.Dratelin.Android.Nativead.ATNativeAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.nativead']/interface[@name='ATNativeListener']/method[@name='onAdsFailed' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAdsFailed", "(Ljava/lang/String;)V", "GetOnAdsFailed_Ljava_lang_String_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, RenreRen")]
		void OnAdsFailed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.nativead']/interface[@name='ATNativeListener']/method[@name='onAdsLoaded' and count(parameter)=1 and parameter[1][@type='com.dratelin.android.nativead.ATNativeAdCollection']]"
		[Register ("onAdsLoaded", "(Lcom/dratelin/android/nativead/ATNativeAdCollection;)V", "GetOnAdsLoaded_Lcom_dratelin_android_nativead_ATNativeAdCollection_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, RenreRen")]
		void OnAdsLoaded (global::Com.Dratelin.Android.Nativead.ATNativeAdCollection p0);

	}
}
