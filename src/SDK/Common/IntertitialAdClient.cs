/*
 * Interstitial ad operations, with and without a param; outcomes come back through the listener's
 * callbacks.
 */
namespace SDK.Common
{
	public interface IntertitialAdClient
	{
		void setAdListener();
		void loadAds(string param);
		void loadAds();
		void showAds();
		void showAds(string param);
		void loadAndShowAds(string param);
		void showTest(string str);
	}
}
