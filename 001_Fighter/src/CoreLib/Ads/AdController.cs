using Android.App;
using Com.Dratelin.Android.Listener;
using Com.Dratelin.Android.Module;

namespace CoreLib.Ads
{
	/// <summary>
	/// Shows the ad SDK's modules through the binding: one rewarded and one interstitial, each loaded
	/// once at start; their callbacks reach the reward listener.
	/// </summary>
	public class AdController : IAdController
	{
		private readonly Activity activity;
		private readonly AppModuleController rewardAd;
		private readonly AppModuleController inAppAd;
		private IRewardListener listener;

		public AdController(Activity activity)
		{
			this.activity = activity;
			rewardAd = Load(true);
			inAppAd = Load(false);
		}

		private AppModuleController Load(bool reward)
		{
			var moduleListener = new ModuleListener(this, reward);
			var module = new AppModuleController(activity, moduleListener);
			module.SetListener(moduleListener);
			module.LoadingModule(activity, reward ? "reward" : "inapp", new AppAd { AllowRewardNotifier = reward ? 1 : 0 });
			return module;
		}

		public void ShowRewardAd()
		{
			rewardAd.DisplayModuleInCurrentActivity(activity);
		}

		public void ShowInAppAd()
		{
			inAppAd.DisplayModuleInCurrentActivity(activity);
		}

		/// <summary>
		/// Modules load before any listener is set, so the ones already loaded are reported here.
		/// </summary>
		public void SetRewardListener(IRewardListener l)
		{
			listener = l;
			if (rewardAd.IsModuleLoaded)
				l.OnAdAvailable(true);
			if (inAppAd.IsModuleLoaded)
				l.OnAdAvailable(false);
		}

		private class ModuleListener : Java.Lang.Object, IAppModuleLoaderListener, IAppModuleListener
		{
			private readonly AdController owner;
			private readonly bool reward;

			public ModuleListener(AdController owner, bool reward)
			{
				this.owner = owner;
				this.reward = reward;
			}

			public void OnModuleLoaded(string id)
			{
				owner.listener?.OnAdAvailable(reward);
			}

			public void OnModuleCompleted(string id, bool completed, bool rewarded)
			{
				if (completed && rewarded)
					owner.listener?.OnReward();
			}

			public void OnModuleClosed(string id, bool closed)
			{
				owner.listener?.OnModuleClosed();
			}

			public void OnModuleDisplayed(bool displayed) { }
			public void OnModuleCached(string id) { }
			public void OnModuleClicked(string id) { }
			public void OnModuleFailed(string id, string error, bool retry) { }
		}
	}
}
