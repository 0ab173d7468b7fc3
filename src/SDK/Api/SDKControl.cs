/*
 * Acts as a facade over an SDK client from SDKClientFactory and registers itself as the
 * ISDKListener. Most methods pass their arguments to the client unchanged. The client's init
 * result comes back through ISDKListener.onFinish, which raises the public onFinish event with the
 * int and string. RateGame reads the package name from the current Android activity, keeps it in
 * packagename, and opens a store page for it.
 */
using UnityEngine;
using System;
using SDK.Common;

namespace SDK.Api
{
	public class SDKControl : ISDKListener
	{
		/// <summary>
		/// This event shares its name with the listener callback; the explicit interface
		/// implementation keeps the two apart.
		/// </summary>
		public event EventHandler<SDKInitListenerEventArgs> onFinish = delegate { };
		/// <summary>
		/// Stays empty until RateGame runs, and each call to RateGame overwrites it.
		/// </summary>
		public string packagename = string.Empty;
		private SDK.Common.SDKClient client;
		
		public SDKControl()
		{
			client = SDKClientFactory.GetISDKClient (this);
		}

		public void startSDK()
		{
			client.startSDK();
		}

		public void initSDK(string flurryId,string firebaseAppId,string firebaseKey)
		{
			client.initSDK (flurryId, firebaseAppId, firebaseKey);

		}

		public void initializeFacbookAds()
		{
			client.initializeF ();
		}

		public void initializeFirebaseTracking(string s1, string s2, string s3, string s4, string s5)
		{
			client.initializeAppX (s1, s2, s3, s4, s5);
		}

		public void LogEventFirebase(string s1, string s2)
		{
			client.logEvent (s1, s2);
		}




		public void exitApp()
		{
			client.exitApp ();
		}

		public void showTest(string str)
		{
			client.showTest (str);
		}



		public void showExitAds()
		{
			client.showExitAds ();
		}

		public void loadExitAds()
		{
			client.loadExitAds ();
		}
		
		public bool isExitAdsLoad()
		{
			return client.isExitAdLoaded ();
		}

		public string getMoreApp()
		{
			return client.getMoreApp ();
		}

		public string getRatingDialog()
		{
			return client.getRatingDialog ();
		}

		public void setDefaultAds(string param, string type, string idads, int first , int next , int freAds,int freBottomAds, int back, int color)
		{
			client.setDefaultAds (param , type, idads, first, next, freAds, freBottomAds, back, color);
		}

		/// <summary>
		/// Takes the same arguments as setDefaultAds, minus the leading param.
		/// </summary>
		public void setDefaultAdsAllParam(string type, string idads, int first , int next , int freAds,int freBottomAds, int back, int color)
		{
			client.setDefaultAdsAllParam (type, idads, first, next, freAds, freBottomAds, back, color);
		}


		/// <summary>
		/// Uses JNI to read UnityPlayer's static currentActivity field, then calls getPackageName
		/// on that activity.
		/// </summary>
		private string GetPackageName()
		{
			AndroidJavaClass up = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
			return currentActivity.Call<string> ("getPackageName");
		}
		
		public void RateGame()
		{
			packagename = GetPackageName();
			// Builds the store link by appending the package name just read to the market details
			// prefix.
			Application.OpenURL ("market://details?id="+packagename);
		}
		
		void ISDKListener.onFinish(int intfinish,string str)
		{
			SDKInitListenerEventArgs msg = new SDKInitListenerEventArgs ();
			msg.paramInt = intfinish;
			msg.paramString = str;
			this.onFinish (this, msg);
		}


	}
}
