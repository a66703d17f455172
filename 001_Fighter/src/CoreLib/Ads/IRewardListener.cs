/*
 * Callbacks for a granted reward, ad availability by kind, and the ad module closing.
 */
namespace CoreLib.Ads
{
	public interface IRewardListener
	{
		void OnReward();
		void OnAdAvailable(bool reward);
		void OnModuleClosed();
	}
}
