/*
 * Wraps a rewarded video client from SDKClientFactory in the same way, registering itself as the
 * RAdListener that receives callbacks. Both load calls always pass ConstantSdk.IDRewarded, so
 * callers never choose the ad unit. Only the failed-to-load callback carries a parameter in an
 * AdListenerEventAgr; the other callbacks raise their events with EventArgs.Empty.
 */
using UnityEngine;
using System;

namespace SDK.Api
{
	public class RewaredAdControl : SDK.Common.RAdListener
	{

		public event EventHandler<AdListenerEventAgr> AdRewardedVideoAdFailedToLoad = delegate { };
		public event EventHandler<EventArgs> AdRewardedFinish = delegate { };
		public event EventHandler<EventArgs> AdRewardedVideoAdLoaded = delegate { };
		public event EventHandler<EventArgs> AdRewardedVideoCloseWithoutRewarded = delegate { };

		private SDK.Common.RewardedAdClient client;

		public RewaredAdControl()
		{
			client = SDKClientFactory.GetRewardedAdClient (this);
		}

		public string getRewardedAdsInfo()
		{
			return client.getRewardedAdsInfo();
		}

		public void setRewardedVideoListener()
		{
			client.setRewardedVideoListener ();
		}

		public void loadRewarded()
		{
			client.loadRewarded (ConstantSdk.IDRewarded);
		}

		public void loadAndShowRewarded()
		{
			client.loadAndShowRewarded(ConstantSdk.IDRewarded);
		}

		public void showRewarded()
		{
			client.showRewarded();
		}

		void SDK.Common.RAdListener.onRewardedVideoAdFailedToLoad(string param)
		{
			AdListenerEventAgr msg = new AdListenerEventAgr();
			msg.adsType  = string.Empty;
			msg.param  = param;
			msg.error  = string.Empty;
			this.AdRewardedVideoAdFailedToLoad (this, msg);
		}

		/// <summary>
		/// A finished reward and a close without a reward arrive through separate callbacks and are
		/// raised as separate events.
		/// </summary>
		void SDK.Common.RAdListener.onRewarded()
		{
			this.AdRewardedFinish (this, EventArgs.Empty);
		}
		
		void SDK.Common.RAdListener.onRewardedVideoAdLoaded()
		{
			this.AdRewardedVideoAdLoaded (this, EventArgs.Empty);
		}
		
		void SDK.Common.RAdListener.onVideoCloseWithOutRewarded()
		{
			this.AdRewardedVideoCloseWithoutRewarded (this, EventArgs.Empty);
		}
		
	}

}
