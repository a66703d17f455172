/*
 * A reward unlocks the next persisted item and refreshes the menu; availability callbacks set
 * flags for each ad kind, and closing does nothing.
 */
using Fighter.Framework;
using Fighter.Screens;

namespace CoreLib.Ads
{
	
	public class RewardResultListener : IRewardListener
	{
		public bool RewardAdAvailable{get; private set;}
		public bool InAppAdAvailable {get; private set;}

		public void OnReward()
		{
			PersistedState.UnlockNext();
			Menu.GetInstance().Refresh();
		}

		public void OnAdAvailable(bool reward)
		{
			// True marks a reward ad as available and false an in-app ad; neither flag is ever
			// cleared here.
			if(reward)
				RewardAdAvailable = true;
			else InAppAdAvailable = true;
		}

		public void OnModuleClosed() {}
		
	}
}
