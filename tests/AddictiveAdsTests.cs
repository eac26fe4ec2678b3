/*
 * Checks the AddictiveAds wrapper against the stubbed Java side. A recording listener built with
 * DispatchProxy logs the name of each listener method called. Each test compares that log, or the
 * debug line printed to standard output, with what the stub's calls should produce. xUnit makes a
 * new class instance for each test, so each test starts with its own empty listener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

/// <summary>
/// Stands behind the IAddictiveListener proxy: any interface method called lands in Invoke, which
/// appends the method's name in call order and hands back null as the call's result.
/// </summary>
public class RecordingListener : DispatchProxy {
    public List<string> Events = new List<string>();

    protected override object Invoke(MethodInfo method, object[] args) {
        Events.Add(method.Name);
        return null;
    }
}

/// <summary>
/// One class, so the tests that read the debug line from standard output do not run at once.
/// </summary>
public class AddictiveAdsTests {
    private IAddictiveListener listener = DispatchProxy.Create<IAddictiveListener, RecordingListener>();

    private List<string> Events() {
        // DispatchProxy.Create returns an object of a type derived from RecordingListener, so the
        // cast through object reaches that proxy's Events list.
        return ((RecordingListener)(object)listener).Events;
    }

    private AddictiveAds Create() {
        return new AddictiveAds("app-1", null, "AddictiveAds", listener);
    }

    /// <summary>
    /// Captures what DebugInfo writes by swapping Console.Out for a StringWriter, and the finally
    /// puts the old writer back even when DebugInfo throws.
    /// </summary>
    private static string DebugLine(AddictiveAds ads) {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try {
            ads.DebugInfo();
        } finally {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void CreateHandsAppIdSdkVersionAndListenerToJava() {
        string line = DebugLine(Create());
        Assert.Contains("app id app-1, sdk unity, version 0.2.0", line);
        Assert.Contains("listeners 1", line);

        AddictiveAds withoutListener = new AddictiveAds("app-1");
        Assert.Contains("listeners 0", DebugLine(withoutListener));
        // With no listener, StartSession must still run without throwing, since the stub then has
        // no one to raise the event on.
        withoutListener.StartSession();
    }

    [Fact]
    public void StartSessionBringsSessionStarted() {
        Create().StartSession();
        Assert.Equal(new[] { "OnSessionStarted" }, Events());
    }

    [Fact]
    public void TestModeIsSwitchedOnAndOff() {
        AddictiveAds ads = Create();
        ads.TestMode(true);
        Assert.Contains("test mode on", DebugLine(ads));
        ads.TestMode(false);
        Assert.Contains("test mode off", DebugLine(ads));
    }

    [Fact]
    public void FullscreenIsLoadedShownAndClosed() {
        AddictiveAds ads = Create();
        ads.LoadFullscreen();
        ads.ShowLoadedFullscreen();
        ads.HideFullscreen();
        ads.ShowFullscreen();
        // ShowLoadedFullscreen gives Displayed rather than Error only because LoadFullscreen set
        // the stub's loaded flag. ShowFullscreen loads and displays in one call, so its two events
        // close the list.
        Assert.Equal(new[] { "OnFullscreenLoaded", "OnFullscreenDisplayed", "OnFullscreenClosed", "OnFullscreenLoaded", "OnFullscreenDisplayed" }, Events());
    }

    [Fact]
    public void BannerIsShownAtItsEdgeAndHidden() {
        AddictiveAds ads = Create();
        ads.ShowBannerTop();
        Assert.Contains("banner top", DebugLine(ads));
        ads.LoadBannerBottom();
        ads.ShowLoadedBanner();
        Assert.Contains("banner bottom", DebugLine(ads));
        ads.HideBanner();
        Assert.Contains("banner none", DebugLine(ads));
        // HideBanner raises no event in the stub, so only the two show paths add events.
        // ShowBannerTop gives Loaded and Displayed, and LoadBannerBottom followed by
        // ShowLoadedBanner gives the same pair.
        Assert.Equal(new[] { "OnBannerLoaded", "OnBannerDisplayed", "OnBannerLoaded", "OnBannerDisplayed" }, Events());
    }

    [Fact]
    public void ShowNativeAdBringsNativeAdDisplayed() {
        Create().ShowNativeAd();
        Assert.Equal(new[] { "OnNativeAdDisplayed" }, Events());
    }

    [Fact]
    public void ShowVideoPlaysItThrough() {
        Create().ShowVideo();
        Assert.Equal(new[] { "OnVideoLoaded", "OnVideoDisplayed", "OnVideoFinished", "OnVideoClosed" }, Events());
    }

    [Fact]
    public void EachJavaEventReachesTheListenerMethodOfItsName() {
        // Feeds each interface method name straight to the Android listener proxy, as the Java
        // side would, and checks that the call reached the recorded listener under the same name.
        AddictiveListenerAndroid proxy = new AddictiveListenerAndroid(listener);
        foreach (MethodInfo method in typeof(IAddictiveListener).GetMethods()) {
            proxy.Invoke(method.Name, new object[0]);
            Assert.Equal(method.Name, Events()[Events().Count - 1]);
        }
    }
}
