/*
 * Rewarded-video callbacks: failed to load with a reason, rewarded, loaded, or closed without a
 * reward.
 */
namespace SDK.Common
{
	public interface RAdListener
	{
		void onRewardedVideoAdFailedToLoad(string param);
		void onRewarded();
		void onRewardedVideoAdLoaded();
		void onVideoCloseWithOutRewarded();
	}
}
