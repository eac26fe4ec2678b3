/*
 * Receives callbacks from the native SDK and passes each one, unchanged, to the C#
 * IAddictiveListener it wraps. AndroidJavaProxy makes this object stand in for the Java
 * AddictiveListener interface, and Unity routes each Java call to the C# method with the matching
 * name, so renaming a method here stops that event arriving. Calls run on whatever thread the Java
 * side uses, and nothing here moves them onto Unity's main thread.
 */
using UnityEngine;

public class AddictiveListenerAndroid : AndroidJavaProxy {

    /// <summary>
    /// Must be non-null: every forwarder below dereferences it without a check.
    /// </summary>
    private IAddictiveListener listener;

    public AddictiveListenerAndroid(IAddictiveListener listener) : base("com.addictiveads.sdk.AddictiveListener") {
        this.listener = listener;
    }

    public void OnSessionStarted() {
        listener.OnSessionStarted();
    }

    public void OnSessionError() {
        listener.OnSessionError();
    }

    public void OnFullscreenLoaded() {
        listener.OnFullscreenLoaded();
    }

    public void OnFullscreenDisplayed() {
        listener.OnFullscreenDisplayed();
    }

    public void OnFullscreenClosed() {
        listener.OnFullscreenClosed();
    }

    public void OnFullscreenClicked() {
        listener.OnFullscreenClicked();
    }

    public void OnFullscreenError() {
        listener.OnFullscreenError();
    }

    public void OnBannerLoaded() {
        listener.OnBannerLoaded();
    }

    public void OnBannerDisplayed() {
        listener.OnBannerDisplayed();
    }

    public void OnBannerClicked() {
        listener.OnBannerClicked();
    }

    public void OnBannerError() {
        listener.OnBannerError();
    }

    public void OnNativeAdLoaded() {
        listener.OnNativeAdLoaded();
    }

    public void OnNativeAdDisplayed() {
        listener.OnNativeAdDisplayed();
    }

    public void OnNativeAdClicked() {
        listener.OnNativeAdClicked();
    }

    public void OnNativeAdError() {
        listener.OnNativeAdError();
    }

    public void OnVideoLoaded() {
        listener.OnVideoLoaded();
    }

    public void OnVideoNotLoaded() {
        listener.OnVideoNotLoaded();
    }

    public void OnVideoDisplayed() {
        listener.OnVideoDisplayed();
    }

    public void OnVideoClosed() {
        listener.OnVideoClosed();
    }

    public void OnVideoClicked() {
        listener.OnVideoClicked();
    }

    public void OnVideoFinished() {
        listener.OnVideoFinished();
    }

    public void OnVideoError() {
        listener.OnVideoError();
    }

}
