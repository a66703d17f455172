// Stand-in for the ad SDK's Java side (the module controller class that the binding calls), plain: no network, no views;
// a displayed module prints a line instead of showing an ad.
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// A module controller keeps its loader listener and listener; a loaded module, when displayed, reports
	/// displayed, completed (with the ad's reward flag) and closed at once.
	/// </summary>
	[Register ("com/dratelin/android/module/AppModuleController")]
	sealed class AppModuleControllerJava : JavaSide
	{
		const string Loader = "loaderListener", Listener = "listener";

		public void init (JObject self, JObject context, JObject loaderListener) => self [Loader] = loaderListener;

		public void setListener (JObject self, JObject listener) => self [Listener] = listener;

		public void loadingModule (JObject self, JObject context, string id, JObject ad)
		{
			self ["id"] = id;
			self ["ad"] = ad;
			self ["loaded"] = true;
			Call (self [Listener], "onModuleLoaded", "(Ljava/lang/String;)V", id);
		}

		public bool isModuleLoaded (JObject self) => self ["loaded"] is true;

		public bool displayModuleInCurrentActivity (JObject self, JObject activity)
		{
			if (!isModuleLoaded (self))
				return false;
			var id = (string) self ["id"];
			bool reward = (int) Call (self ["ad"], "getAllowRewardNotifier", "()I") != 0;
			System.Console.WriteLine ($"ad module {id} displayed");
			Call (self [Loader], "onModuleDisplayed", "(Z)V", true);
			Call (self [Loader], "onModuleCompleted", "(Ljava/lang/String;ZZ)V", id, true, reward);
			Call (self [Listener], "onModuleClosed", "(Ljava/lang/String;Z)V", id, true);
			return true;
		}

		public void destroyModule (JObject self)
		{
			self ["loaded"] = false;
			self ["ad"] = null;
		}
	}
}
