// Stand-in for DorbeVan, the ad service the scripts call. It shows no ad: each call logs one line
// naming the ad asked for, and does nothing else.
using UnityEngine;

public static class DorbeVan
{
    public enum TeldetixAdPostion { Top, Bottom, MR, BottomCenter, TopCenter, TOP_CENTER }

    public static void ShowAddBanner(TeldetixAdPostion position)
    {
        Debug.Log("DorbeVan: banner ad asked for, at " + position);
    }

    public static void ShowInterstitial()
    {
        Debug.Log("DorbeVan: interstitial ad asked for");
    }

    public static void ShowUnityAd()
    {
        Debug.Log("DorbeVan: Unity ad asked for");
    }
}
