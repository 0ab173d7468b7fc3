/*
 * Wraps an interstitial ad client from SDKClientFactory and passes itself in as the listener, so
 * the client's callbacks come back through the explicit IAdListener methods below. Public methods
 * forward straight to the client. Each callback packs its arguments into an AdListenerEventAgr and
 * raises AdLoaded, AdError or AdDismissed.
 */
using UnityEngine;
using System;

namespace SDK.Api
{
	public class InterstitialAdControl : SDK.Common.IAdListener
	{

		
		/// <summary>
		/// The empty delegate defaults let the callbacks raise these events without a null check,
		/// even when nothing is subscribed.
		/// </summary>
		public event EventHandler<AdListenerEventAgr> AdLoaded = delegate { };
		public event EventHandler<AdListenerEventAgr> AdError = delegate { };
		public event EventHandler<AdListenerEventAgr> AdDismissed = delegate { };


		private SDK.Common.IntertitialAdClient client;
		
		
		
		public InterstitialAdControl()
		{
			client = SDKClientFactory.GetIAdClient (this);
	
		}

		public void setAdListener()
		{
			client.setAdListener ();
		}

		public void loadAds(string param)
		{
			client.loadAds (param);
		}
		public void loadTimeAds()
		{
			client.loadAds();
		}
		
		public void showTimeAds()
		{
			client.showAds ();
		}
		/// <summary>
		/// Load and show run back to back with no wait for onLoaded, so whether anything is shown
		/// depends on the client.
		/// </summary>
		public void LoadAndShowTimeAds()
		{
			client.loadAds();
			client.showAds();
		}

		public void loadAndShowAds(string param)
		{
			client.loadAndShowAds (param);
		}

		public void showAds(string param)
		{
			client.showAds (param);
		}

		public void showTest(string str)
		{
			client.showTest (str);
		}


		void SDK.Common.IAdListener.onLoaded(string param)
		{
			// adsType is always empty in these messages, and error is filled only in onError.
			AdListenerEventAgr msg = new AdListenerEventAgr();
			msg.adsType  = string.Empty;
			msg.param  = param;
			msg.error  = string.Empty;
			this.AdLoaded (this, msg);
		}

		void SDK.Common.IAdListener.onError(string param,string error)
		{
			AdListenerEventAgr msg = new AdListenerEventAgr();
			msg.adsType  = string.Empty;
			msg.param  = param;
			msg.error  = error;
			this.AdError (this, msg);
		}

		void SDK.Common.IAdListener.onDismissed(string param)
		{
			AdListenerEventAgr msg = new AdListenerEventAgr();
			msg.adsType  = string.Empty;
			msg.param  = param;
			msg.error  = string.Empty;
			this.AdDismissed (this, msg);
		}
	}
}
