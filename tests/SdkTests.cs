/*
 * xUnit tests of the three SDK controls over the stub native client, which answers synchronously,
 * so each test records what its handlers receive and compares the sequence afterwards.
 */
using System.Collections.Generic;
using SDK.Api;
using SDK.Common;
using UnityEngine;
using Xunit;

public class SdkTests
{
    [Fact]
    public void InterstitialLoadsShowsAndErrsWithNoAdLoaded()
    {
        InterstitialAdControl control = new InterstitialAdControl();
        List<string> events = new List<string>();
        control.AdLoaded += (sender, e) => events.Add("loaded " + e.param);
        control.AdDismissed += (sender, e) => events.Add("dismissed " + e.param);
        control.AdError += (sender, e) => events.Add("error " + e.param + ": " + e.error);

        // Load-and-show yields loaded then dismissed; the second show finds nothing loaded and
        // errs; LoadAndShowTimeAds then yields loaded and dismissed with an empty param.
        control.loadAndShowAds("menu");
        control.showAds("menu");
        control.LoadAndShowTimeAds();
        Assert.Equal(new[] { "loaded menu", "dismissed menu", "error menu: no ad loaded", "loaded ", "dismissed " }, events);
    }

    [Fact]
    public void RewardedLoadsRewardsOnceAndRelaysTheClose()
    {
        RewaredAdControl control = new RewaredAdControl();
        List<string> events = new List<string>();
        control.AdRewardedVideoAdLoaded += (sender, e) => events.Add("loaded");
        control.AdRewardedFinish += (sender, e) => events.Add("rewarded");
        control.AdRewardedVideoAdFailedToLoad += (sender, e) => events.Add("failed: " + e.param);
        control.AdRewardedVideoCloseWithoutRewarded += (sender, e) => events.Add("closed");

        control.loadRewarded();
        // The info is the id that loadRewarded was given, which for the parameterless call is
        // ConstantSdk.IDRewarded.
        Assert.Equal(ConstantSdk.IDRewarded, control.getRewardedAdsInfo());
        control.showRewarded();
        // The reward consumed the loaded video, so this second show reports a failure with its
        // reason.
        control.showRewarded();
        ((RAdListener)control).onVideoCloseWithOutRewarded();
        Assert.Equal(new[] { "loaded", "rewarded", "failed: no rewarded video loaded", "closed" }, events);
    }

    [Fact]
    public void SDKControlRelaysInitExitAdsAndPackageName()
    {
        SDKControl control = new SDKControl();
        SDKInitListenerEventArgs finished = null;
        control.onFinish += (sender, e) => finished = e;
        // The stub answers with code 1 and the Flurry id at once, so finished is set before the
        // asserts.
        control.initSDK("flurry", "app", "key");
        Assert.Equal(1, finished.paramInt);
        Assert.Equal("flurry", finished.paramString);

        // No exit ad is loaded until loadExitAds runs.
        Assert.False(control.isExitAdsLoad());
        control.loadExitAds();
        Assert.True(control.isExitAdsLoad());

        // Set first because the stub's Android bridge returns this static value as the package
        // name that RateGame stores.
        Application.identifier = "com.example.racing";
        control.RateGame();
        Assert.Equal("com.example.racing", control.packagename);
    }
}
