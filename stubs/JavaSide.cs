// Stand-in for the Unity player and the ad SDK's Java side: no ad network is reached; each call
// raises the ad events it stands for on every listener kept, through AndroidJavaProxy.Invoke.
using System;
using System.Collections.Generic;
using UnityEngine;
using com.unity3d.player;

namespace com.unity3d.player {
    public class UnityPlayer {
        /// <summary>
        /// In this stub the current activity is a plain object, used only so create can check it
        /// got the same instance; in Unity this field holds the running Android activity.
        /// </summary>
        public static object currentActivity = new object();
    }
}

namespace com.addictiveads.sdk {
    public interface AddictiveListener {
    }

    public class AddictiveAds {
        private string appId;
        private string sdk;
        private string version;
        private bool testMode;
        private bool fullscreenLoaded;
        private string bannerLoaded;
        private string bannerShown = "none";
        private List<AndroidJavaProxy> listeners = new List<AndroidJavaProxy>();

        public static AddictiveAds create(object activity, string appId, string sdk, string version) {
            if (activity != UnityPlayer.currentActivity) {
                throw new ArgumentException("create needs the current activity");
            }
            return new AddictiveAds { appId = appId, sdk = sdk, version = version };
        }

        public void addListener(AndroidJavaProxy listener) {
            listeners.Add(listener);
        }

        private void raise(params string[] events) {
            foreach (string name in events) {
                foreach (AndroidJavaProxy listener in listeners) {
                    listener.Invoke(name, new object[0]);
                }
            }
        }

        public void startSession() {
            raise("OnSessionStarted");
        }

        public void enableTestMode(bool enable) {
            testMode = enable;
        }

        public void printDebugInfo() {
            Console.WriteLine("AddictiveAds: app id " + appId + ", sdk " + sdk + ", version " + version
                + ", test mode " + (testMode ? "on" : "off") + ", banner " + bannerShown + ", listeners " + listeners.Count);
        }

        public void loadFullscreen() {
            fullscreenLoaded = true;
            raise("OnFullscreenLoaded");
        }

        public void showLoadedFullscreen() {
            raise(fullscreenLoaded ? "OnFullscreenDisplayed" : "OnFullscreenError");
            fullscreenLoaded = false;
        }

        public void showFullscreen() {
            raise("OnFullscreenLoaded", "OnFullscreenDisplayed");
        }

        public void hideFullscreen() {
            raise("OnFullscreenClosed");
        }

        public void loadBannerTop() {
            bannerLoaded = "top";
            raise("OnBannerLoaded");
        }

        public void loadBannerBottom() {
            bannerLoaded = "bottom";
            raise("OnBannerLoaded");
        }

        public void showLoadedBanner() {
            if (bannerLoaded == null) {
                raise("OnBannerError");
                return;
            }
            bannerShown = bannerLoaded;
            raise("OnBannerDisplayed");
        }

        public void showBannerTop() {
            bannerShown = "top";
            raise("OnBannerLoaded", "OnBannerDisplayed");
        }

        public void showBannerBottom() {
            bannerShown = "bottom";
            raise("OnBannerLoaded", "OnBannerDisplayed");
        }

        public void hideBanner() {
            bannerShown = "none";
        }

        public void openLink() {
            raise("OnNativeAdDisplayed");
        }

        public void showVideo() {
            raise("OnVideoLoaded", "OnVideoDisplayed", "OnVideoFinished", "OnVideoClosed");
        }
    }
}
