/// <summary>
/// Public entry point for the ad SDK: each method forwards unchanged to one AddictiveAdsAndroid
/// instance built in the constructor, which then calls the native Android object. The class keeps
/// no state of its own. Ordering is left entirely to the native side, such as StartSession before
/// showing ads or a Load call before its ShowLoaded partner.
/// </summary>
public class AddictiveAds {
    //platform specific 
    private AddictiveAdsAndroid addictiveAds;

    public AddictiveAds(string androidAppId = null, string iosAppId = null, string gameObject = null, IAddictiveListener listener = null) {
        // Sent to the native create call as its version argument, with ATSDK as its sdk argument.
        string ATVersion = "0.2.0";
        string ATSDK = "unity";
        // Only the Android backend is constructed, so every call below goes through JNI.
        addictiveAds = new AddictiveAdsAndroid(androidAppId, gameObject, listener, ATSDK, ATVersion);
    }


    public void StartSession() {
        addictiveAds.StartSession();
    }

    public void DebugInfo() {
        addictiveAds.DebugInfo();
    }

    public void TestMode(bool enable) {
        addictiveAds.TestMode(enable);
    }

    public void ShowFullscreen() {
        addictiveAds.ShowFullscreen();
    }

    public void HideFullscreen() {
        addictiveAds.HideFullscreen();
    }

    public void ShowBannerTop() {
        addictiveAds.ShowBannerTop();
    }

    public void ShowBannerBottom() {
        addictiveAds.ShowBannerBottom();
    }

    public void HideBanner() {
        addictiveAds.HideBanner();
    }

    public void ShowNativeAd() {
        addictiveAds.ShowNativeAd();
    }

    public void ShowVideo() {
        addictiveAds.ShowVideo();
    }
    public void LoadFullscreen() {
        addictiveAds.LoadFullscreen();
    }

    public void ShowLoadedFullscreen() {
        addictiveAds.ShowLoadedFullscreen();
    }

    public void LoadBannerTop() {
        addictiveAds.LoadBannerTop();
    }
    public void LoadBannerBottom() {
        addictiveAds.LoadBannerBottom();
    }

    public void ShowLoadedBanner() {
        addictiveAds.ShowLoadedBanner();
    }
}
