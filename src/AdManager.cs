using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;
using System;

/// <summary>
/// Singleton that runs AdMob banner and interstitial ads and Unity Ads rewarded ads.
/// </summary>
public class AdManager : MonoBehaviour
{
    //インタースティシャル広告変数
    private InterstitialAd interstitial; 
    private bool interstitial_Is_Closed;

    //バナー広告変数
    public BannerView bannerView;
    private AdRequest adRequest;
    public bool bannerIsReady;

    private string Android_Banner = "YOUR_ANDROID_BANNER_AD_UNIT_ID";
    private string Android_Interstitial = "YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID";

    private string iOS_Banner = "YOUR_IOS_BANNER_AD_UNIT_ID";
    private string iOS_Interstitial = "YOUR_IOS_INTERSTITIAL_AD_UNIT_ID";

    //unity広告のゾーンID
    private string INTEGRATION_ID = "goldenEggReward";

    private static AdManager instance = null;
    public static AdManager Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // もし初期化されていなければ自身を格納し、される場合は自身を破棄する
        if (instance == null)
        {
            instance = this;
        }
        else
        {
            // A duplicate destroys itself but still runs the requests below before the destroy
            // takes effect.
            Destroy(gameObject);
        }

        // The banner and interstitial are requested on Awake, so they start loading at launch.
        this.RequestBanner();
        this.RequestInterstitial();
    }

    void initAd()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }
        else
        {
            Debug.Log("Platform not supported");
        }
    }

    //バナー広告初回情報取得
    void RequestBanner()
    {
        string adUnitid = "unexpected_platform";

#if UNITY_IOS
        adUnitid = iOS_Banner;
#else
        adUnitid = Android_Banner;
#endif

        bannerView = new BannerView(adUnitid, AdSize.Banner, AdPosition.Bottom);

        this.bannerView.LoadAd(this.createAdRequest());
        // Set right after LoadAd without waiting for the load result, so showBanner can act on a
        // banner that has not loaded yet.
        bannerIsReady = true;
    }

    //インタースティシャル広告初回情報取得
    public void RequestInterstitial()
    {

        string adUnitId = "unexpected_platform";

#if UNITY_IOS
        adUnitId = iOS_Interstitial;
#else
        adUnitId = Android_Interstitial;
#endif

        this.interstitial = new InterstitialAd(adUnitId);
        this.interstitial.LoadAd(this.createAdRequest());
        // Each new interstitial gets its own handler, since the closed one is destroyed and
        // replaced.
        this.interstitial.OnAdClosed += HandleAdClosed;
    }

    //インタースティシャル広告閉じた時処理
    void HandleAdClosed(object sender, System.EventArgs e)
    {
        // The old ad is destroyed and the next one preloaded before the reward runs, so the next
        // show has an ad ready.
        this.interstitial.Destroy();
        this.RequestInterstitial();
        ItemManager.Instance.admobInterstitialSuccess();
    }

    //バナー表示、非表示処理
    public void showBanner(bool isActive)
    {
        if (!bannerIsReady)
        {//バナーが未読込
            return;
        }

        if (isActive == true)
        {
            bannerView.Show();
        }
        else
        {
            bannerView.Hide();
        }
    }

    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder().Build();
    }

    public bool ShowUnityAd()
    {
        //書き方的にAdmobを表示するメソッドっぽい名前だけどUnityAdを表示させる

        if (!Advertisement.IsReady(INTEGRATION_ID))
        {
            Debug.Log(string.Format("Ads not ready for zone '{0}'", INTEGRATION_ID));
            bool isHasInterstitial = this.showInterstitial();
            return isHasInterstitial;
        }
        else
        {
            // The reward is given in the callback only when the result is Finished.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show(INTEGRATION_ID, options);
            return true;
        }
    }

    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                ItemManager.Instance.unityAdSuccess();
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                // Skipped or failed rewarded ads give no reward and show the interstitial instead.
                this.showInterstitial();
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                this.showInterstitial();
                break;
        }
    }

    public bool showInterstitial()
    {
        if (this.interstitial.IsLoaded())
        {//インタースティシャル広告読み込み済みであれば表示する
            this.interstitial.Show();
            return true;
        }
        else
        {
            // With no interstitial loaded, the self-promotion panel is shown instead. This method
            // therefore always returns true.
            EntityManager.Instance.createSelfPromoPanel();
            return true;
        }
    }

    public bool checkInternet()
    {
        bool isConnected = false;
        // Reports only whether the device has a network route; a reachable network does not prove
        // internet access.
        switch (Application.internetReachability)
        {
            case NetworkReachability.NotReachable:
                isConnected = false;
                break;
            case NetworkReachability.ReachableViaCarrierDataNetwork:
                isConnected = true;
                break;
            case NetworkReachability.ReachableViaLocalAreaNetwork:
                isConnected = true;
                break;
        }
        return isConnected;
    }
}
