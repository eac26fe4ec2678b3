/*
 * Bridges the C# API to the Java ads object through Unity's JNI helpers. The constructor fetches
 * the current Unity activity, calls the Java class's static create method for an instance and
 * keeps it in ads. Each public method then invokes one named Java method on that instance, with no
 * arguments except in TestMode, which passes its flag. A Java method name that does not exist only
 * fails at run time, when the call is made.
 */
using UnityEngine;
using System;

public class AddictiveAdsAndroid {
    public AndroidJavaObject ads;
    public AndroidJavaObject activity;

    public AddictiveAdsAndroid(String appId, String gameObject, IAddictiveListener listener, String sdk, String version) {
        var UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        activity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
        var addictiveAds = new AndroidJavaClass("com.addictiveads.sdk.AddictiveAds");
        ads = addictiveAds.CallStatic<AndroidJavaObject>("create", activity, appId, sdk, version);
        // The proxy is attached only for a non-null listener, so AddictiveListenerAndroid never
        // wraps null on this path.
        if (listener != null) {
            ads.Call("addListener", new AddictiveListenerAndroid(listener));
        }
    }

    public void StartSession() {
        ads.Call("startSession");
    }
    public void DebugInfo() {
        ads.Call("printDebugInfo");
    }
    public void TestMode(bool enable) {
        ads.Call("enableTestMode", enable);
    }
    public void ShowFullscreen() {
        ads.Call("showFullscreen");
    }
    public void HideFullscreen() {
        ads.Call("hideFullscreen");
    }
    public void ShowBannerTop() {
        ads.Call("showBannerTop");
    }
    public void ShowBannerBottom() {
        ads.Call("showBannerBottom");
    }
    public void ShowNativeAd() {
        ads.Call("openLink");
    }
    public void HideBanner() {
        ads.Call("hideBanner");
    }
    public void ShowVideo() {
        ads.Call("showVideo");
    }
    public void LoadFullscreen() {
        ads.Call("loadFullscreen");
    }
    public void ShowLoadedFullscreen() {
        ads.Call("showLoadedFullscreen");
    }
    public void LoadBannerTop() {
        ads.Call("loadBannerTop");
    }
    public void LoadBannerBottom() {
        ads.Call("loadBannerBottom");
    }
    public void ShowLoadedBanner() {
        ads.Call("showLoadedBanner");
    }
}
