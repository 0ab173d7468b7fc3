/*
 * Rewarded-video operations: load by id, show, load-and-show, and query ad info.
 */
namespace SDK.Common
{
	public interface RewardedAdClient
	{
		string getRewardedAdsInfo();
		void setRewardedVideoListener();
		void loadRewarded(string id);
		void loadAndShowRewarded(string id);
		void showRewarded();
	}
}
