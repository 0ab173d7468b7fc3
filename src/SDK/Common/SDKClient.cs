/*
 * Native SDK surface beyond ads: startup and init with the Flurry and Firebase ids, analytics
 * events, an exit ad that is loaded, checked and shown, app exit, more-apps and rating strings,
 * and default ad settings given as a type, an id and integer options.
 */
namespace SDK.Common
{
	public interface SDKClient
	{
		void startSDK();
		void initSDK(string flurryId, string firebaseAppId, string firebaseKey);
		void initializeF();
		void initializeAppX(string s1, string s2, string s3, string s4, string s5);
		void logEvent(string s1, string s2);
		void exitApp();
		void showTest(string str);
		void showExitAds();
		void loadExitAds();
		bool isExitAdLoaded();
		string getMoreApp();
		string getRatingDialog();
		void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
		void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color);
	}
}
