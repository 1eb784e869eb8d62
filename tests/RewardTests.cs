/*
 * Uses the starting reward items 90203, 90102 and 90001 through the item menu and checks payouts,
 * fallbacks, opened pages and messages. Switches on the ad, purchase and network classes
 * (Advertisement.result and ready, InterstitialAd.FailToLoad, internetReachability) pick each
 * path. It also taps through the purchase panel and checks the banner's visibility per menu tab.
 */
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// Ad rewards, the review and tweet items, in-app purchase and the banner, by taps.
public class RewardTests : SceneTest
{
    private static void Use(int itemId)
    {
        Tap(OpenItemMenu(Items.itemAttrList.First(x => x.itemId == itemId)), "useBtn");
    }

    [Fact]
    public void GoldenEggWithTheUnityAdReadyPaysFloorScaledGoldAndCrystals()
    {
        Game.bestFloorNum = 15;
        Use(90203);
        // With bestFloorNum 15 the egg pays 200 gold and 1 crystal per floor: 3000 and 15.
        Assert.Equal(3000, Game.moneyNum);
        Assert.Equal(15, Game.stoneNum);
        Assert.Equal(0, Items.getItemNum(90203));
        EngineHost.Run(0.2f);
        Assert.True(Said("flexMsg3"));
    }

    [Fact]
    public void SkippedAdFallsToTheInterstitialAndWithNoneLoadedToThePromotion()
    {
        // A skipped ad still pays through the interstitial, 200 and 1.
        Advertisement.result = ShowResult.Skipped;
        Use(90203);
        Assert.Equal(200, Game.moneyNum);
        Assert.Equal(1, Game.stoneNum);
        // With the Unity ad not ready and the interstitial failing to load, the egg pays nothing
        // until the promotion button is tapped.
        Advertisement.ready = false;
        InterstitialAd.FailToLoad = true;
        AdManager.Instance.RequestInterstitial();
        Items.addItemAttr(90203);
        Use(90203);
        Assert.Equal(200, Game.moneyNum);
        Tap(Shown<PromoPanelCtrl>(), "promoBtn");
        Assert.Equal(400, Game.moneyNum);
        Assert.Equal(2, Game.stoneNum);
        Assert.Contains("http://promo.example/games", Application.openedURLs);
        EngineHost.Step();
        Assert.Null(Shown<PromoPanelCtrl>());
        Items.addItemAttr(90203);
        Use(90203);
        // Closing the promotion instead opens no page, so only one URL stays recorded.
        Tap(Shown<PromoPanelCtrl>(), "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<PromoPanelCtrl>());
        Assert.Single(Application.openedURLs);
    }

    [Fact]
    public void ReviewAndTweetPayAndOpenTheirPages()
    {
        Use(90102);
        // Review pays 20000 and 100 crystals, and item 90001 then pays another 20000.
        Assert.Equal(20000, Game.moneyNum);
        Assert.Equal(100, Game.stoneNum);
        Assert.Equal(0, Items.getItemNum(90102));
        Use(90001);
        Assert.Equal(40000, Game.moneyNum);
        Assert.StartsWith("http://twitter.com/intent/tweet?text=2D%20pixel%20art", Application.openedURLs.Last());
    }

    [Fact]
    public void WithoutInternetTheItemIsKeptAndTheMessageShows()
    {
        Application.internetReachability = NetworkReachability.NotReachable;
        Use(90102);
        Use(90203);
        // Offline, neither item is used up, no money is paid and the no-connection message shows.
        Assert.Equal(0, Game.moneyNum);
        Assert.Equal(1, Items.getItemNum(90102));
        Assert.Equal(1, Items.getItemNum(90203));
        Assert.Contains(AllShown<FlexMsgCtrl>(), m => m.msgText.text.Contains("No Internet Connection."));
    }

    [Fact]
    public void PurchaseButtonShowsNoPriceFailsAndAddsNothing()
    {
        Tap(UIManager.Instance, "menuTabs/tab4");
        Tap(UIManager.Instance.menuPanels[4].transform, "iapBtn");
        EngineHost.Step();
        IAPBtnCtrl tier = Shown<IAPPanelCtrl>().GetComponentInChildren<IAPBtnCtrl>();
        // With no store price the tier shows "---". Buying then fails, adds no crystals and closes
        // the panel.
        Assert.Equal("---", tier.priceText.text);
        Tap(tier);
        Assert.Equal(0, Game.stoneNum);
        Assert.Contains(AllShown<FlexMsgCtrl>(), m => m.msgText.text.StartsWith("Purchase failed"));
        EngineHost.Step();
        Assert.Null(Shown<IAPPanelCtrl>());
        Tap(UIManager.Instance.menuPanels[4].transform, "iapBtn");
        Tap(Shown<IAPPanelCtrl>(), "closeBtn");
        EngineHost.Step();
        Assert.Null(Shown<IAPPanelCtrl>());
    }

    [Fact]
    public void TestCompletedPurchaseAddsThatTiersCrystals()
    {
        // Calling ProcessPurchase directly with the tier 04 product adds its 450 crystals.
        IAPManager.Instance.ProcessPurchase(new PurchaseEventArgs(new Product("crystal_tier04")));
        Assert.Equal(450, Game.stoneNum);
    }

    [Fact]
    public void BannerHidesUnderTheMenusAndShowsWithTheMainPanel()
    {
        Assert.True(AdManager.Instance.bannerView.isShown);
        Tap(UIManager.Instance, "menuTabs/tab2");
        Assert.False(AdManager.Instance.bannerView.isShown);
        Tap(UIManager.Instance, "menuTabs/tab0");
        Assert.True(AdManager.Instance.bannerView.isShown);
    }
}
