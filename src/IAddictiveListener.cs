/// <summary>
/// Callback contract a game implements to hear about session, fullscreen, banner, native ad and
/// video events. Every method takes no arguments, so the error callbacks carry no detail about the
/// failure.
/// </summary>
public interface IAddictiveListener {


    void OnSessionStarted();

    void OnSessionError();

    void OnFullscreenLoaded();

    void OnFullscreenDisplayed();

    void OnFullscreenClosed();

    void OnFullscreenClicked();

    void OnFullscreenError();

    void OnBannerLoaded();

    void OnBannerDisplayed();

    void OnBannerClicked();

    void OnBannerError();

    void OnNativeAdLoaded();

    void OnNativeAdDisplayed();

    void OnNativeAdClicked();

    void OnNativeAdError();

    void OnVideoLoaded();

    void OnVideoNotLoaded();

    void OnVideoDisplayed();

    void OnVideoClosed();

    void OnVideoClicked();

    void OnVideoFinished();

    void OnVideoError();

}
