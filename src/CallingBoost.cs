/*
 * Shows one interstitial ad after startup. Start sets up three ad networks and loads the AdMob
 * interstitial, and then Update tries them in a fixed order of priority.
 */
using UnityEngine;
using ChartboostSDK;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;

public class CallingBoost : MonoBehaviour
{
    public bool adBool = true;
    private InterstitialAd interstitial;
    // Use this for initialization
    void Start()
    {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        Chartboost.cacheInterstitial(CBLocation.Default);
        adBool = true;
        interstitial = new InterstitialAd("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);
    }
    
    // Update is called once per frame
    void Update()
    {
        // Every branch clears adBool, so only the first Update with it set makes an attempt. If
        // neither Unity Ads nor AdMob is ready, the Chartboost call is made whether or not it has
        // cached anything.
        if (adBool == true)
        {

            if (Advertisement.IsReady())
            {


                Advertisement.Show();
                adBool = false;
            }
            else if (interstitial.IsLoaded())
            {


                interstitial.Show();

                adBool = false;

            }
            else
            {


                Chartboost.showInterstitial(CBLocation.Default);
                adBool = false;
            }

        }
    }
}
