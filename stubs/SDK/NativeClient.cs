// Plain stand-in for the native ad and analytics plugin, an ad service on the device: it answers at
// once, keeps only which ads are loaded, and logs the other calls to show that they reached it.
using SDK.Common;
using UnityEngine;

namespace SDK.Native
{
	public class NativeClient : IntertitialAdClient, RewardedAdClient, SDKClient
	{
		private IAdListener adListener;
		private RAdListener rewardedListener;
		private ISDKListener sdkListener;
		private bool adLoaded, exitAdLoaded;
		private string rewardedId = string.Empty;

		public NativeClient(IAdListener listener) => adListener = listener;
		public NativeClient(RAdListener listener) => rewardedListener = listener;
		public NativeClient(ISDKListener listener) => sdkListener = listener;

		public void loadAds() => loadAds(string.Empty);
		public void showAds() => showAds(string.Empty);

		public void loadAds(string param)
		{
			adLoaded = true;
			adListener.onLoaded(param);
		}

		public void showAds(string param)
		{
			if (!adLoaded)
			{
				adListener.onError(param, "no ad loaded");
				return;
			}
			adLoaded = false;
			adListener.onDismissed(param);
		}

		public void loadAndShowAds(string param)
		{
			loadAds(param);
			showAds(param);
		}

		public string getRewardedAdsInfo() => rewardedId;

		public void loadRewarded(string id)
		{
			rewardedId = id;
			rewardedListener.onRewardedVideoAdLoaded();
		}

		public void showRewarded()
		{
			if (rewardedId == string.Empty)
			{
				rewardedListener.onRewardedVideoAdFailedToLoad("no rewarded video loaded");
				return;
			}
			rewardedId = string.Empty;
			rewardedListener.onRewarded();
		}

		public void loadAndShowRewarded(string id)
		{
			loadRewarded(id);
			showRewarded();
		}

		public void startSDK() => sdkListener.onFinish(1, string.Empty);
		public void initSDK(string flurryId, string firebaseAppId, string firebaseKey) => sdkListener.onFinish(1, flurryId);

		public void loadExitAds() => exitAdLoaded = true;
		public bool isExitAdLoaded() => exitAdLoaded;

		public void showExitAds()
		{
			Debug.Log("exit ad shown");
			exitAdLoaded = false;
		}

		// No cross-promotion service stands behind the stand-in.
		public string getMoreApp() => string.Empty;
		public string getRatingDialog() => string.Empty;

		public void setAdListener() => Log("setAdListener");
		public void setRewardedVideoListener() => Log("setRewardedVideoListener");
		public void showTest(string str) => Log("showTest", str);
		public void initializeF() => Log("initializeF");
		public void initializeAppX(string s1, string s2, string s3, string s4, string s5) => Log("initializeAppX", s1, s2, s3, s4, s5);
		public void logEvent(string s1, string s2) => Log("logEvent", s1, s2);
		public void exitApp() => Log("exitApp");

		public void setDefaultAds(string param, string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) =>
			Log("setDefaultAds", param, type, idads, first, next, freAds, freBottomAds, back, color);

		public void setDefaultAdsAllParam(string type, string idads, int first, int next, int freAds, int freBottomAds, int back, int color) =>
			Log("setDefaultAdsAllParam", type, idads, first, next, freAds, freBottomAds, back, color);

		private static void Log(string name, params object[] args) => Debug.Log(name + "(" + string.Join(", ", args) + ")");
	}
}
