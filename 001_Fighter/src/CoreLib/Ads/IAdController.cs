/*
 * Operations an ad backend provides: show reward or in-app ads, and register a result listener.
 */
namespace CoreLib.Ads
{
	public interface IAdController
	{
		void ShowRewardAd();
		void ShowInAppAd();
		void SetRewardListener(IRewardListener listener);
	}
}
