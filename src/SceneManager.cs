/*
 * Switches scenes by name for the game's buttons and shows Google Mobile Ads. The four room
 * openers share one static counter and enable four Animators, then a coroutine loads the room a
 * second later. The kitchen path picks its scene from the screen diagonal. start branches on a
 * first-run flag that Awake reads from PlayerPrefs, and RequestInterstitial loads an ad that
 * HandleAdLoaded shows when its load event fires.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.UI;

/// <summary>
/// Moves between scenes by name. The room openers start the transition animators, wait one second
/// in a coroutine and then load the room. Every tenth room change also requests an interstitial.
/// </summary>
public class SceneManager : MonoBehaviour
{
    private int counter;
    /// <summary>
    /// Counts room changes. It is static because each change loads a scene and destroys this
    /// instance. It resets to 0 on reaching 10, so an ad is requested on the 10th, 20th, 30th
    /// change, and so on.
    /// </summary>
    private static int adCounter;

    //Animacion
    public GameObject gato;
    public GameObject suciedad;
    public GameObject pata_izq;
    public GameObject pata_der;
    /// <summary>
    /// Replaced on each RequestInterstitial call; HandleAdLoaded shows whatever this field holds
    /// when the event fires.
    /// </summary>
    private InterstitialAd interstitial;

    //Competiciones
    private static int TAPS;
    /// <summary>
    /// Read in Awake from PlayedBeforeSave; 0 selects the first-run branch of start.
    /// </summary>
    private int PlayedBefore;

    public void openKitchen()
    {
        // Counted before the check: a call that finds the counter at 9 makes it 10, requests the
        // ad and resets it to 0.
        adCounter++;
        gato.GetComponent<Animator>().enabled = true;
        suciedad.GetComponent<Animator>().enabled = true;
        pata_izq.GetComponent<Animator>().enabled = true;
        pata_der.GetComponent<Animator>().enabled = true;
        StartCoroutine(timeKitchen());
        if (adCounter == 10)
        {
            RequestInterstitial();
            adCounter = 0;
        }
        // True only while Escape is held during this call; then Inicio loads and an interstitial
        // is requested straight away.
        if (Input.GetKey(KeyCode.Escape))
        {
            openHome();
        }
       
    }

    public void openBedroom()
    {
        adCounter++;
        gato.GetComponent<Animator>().enabled = true;
        suciedad.GetComponent<Animator>().enabled = true;
        pata_izq.GetComponent<Animator>().enabled = true;
        pata_der.GetComponent<Animator>().enabled = true;
        StartCoroutine(timeBeedroom());
        if (adCounter == 10)
        {
            RequestInterstitial();
            adCounter = 0;
        }
        if (Input.GetKey(KeyCode.Escape))
        {
            openHome();
        }
        
    }

    public void openBathroom()
    {
        adCounter++;
        gato.GetComponent<Animator>().enabled = true;
        suciedad.GetComponent<Animator>().enabled = true;
        pata_izq.GetComponent<Animator>().enabled = true;
        pata_der.GetComponent<Animator>().enabled = true;
        StartCoroutine(timeBathroom());
        if (adCounter == 10)
        {
            RequestInterstitial();
            adCounter = 0;
        }
        if (Input.GetKey(KeyCode.Escape))
        {
            openHome();
        }
        
    }

    public void minijuegos()
    {
        Application.LoadLevel("MenuJuegos");
    }

    public void openHall()
    {
        adCounter++;
        gato.GetComponent<Animator>().enabled = true;
        suciedad.GetComponent<Animator>().enabled = true;
        pata_izq.GetComponent<Animator>().enabled = true;
        pata_der.GetComponent<Animator>().enabled = true;
        StartCoroutine(timeHall());
        if (adCounter == 10)
        {
            RequestInterstitial();
            adCounter = 0;
        }
        if (Input.GetKey(KeyCode.Escape))
        {
            openHome();
        }
        
    }

    // Get phone's screen size in inches
    public static float DeviceDiagonalSizeInInches()
    {
        // Pixels divided by dots per inch give inches; if Screen.dpi reports 0 the diagonal is
        // infinite and counts as above 6.5.
        float screenWidth = Screen.width / Screen.dpi;
        float screenHeight = Screen.height / Screen.dpi;
        // Example: 1080 x 1920 px at 440 dpi gives sides of 2.45 and 4.36 in and a diagonal of
        // about 5.0 in.
        float diagonalInches = Mathf.Sqrt(Mathf.Pow(screenWidth, 2) + Mathf.Pow(screenHeight, 2));
        Debug.Log("Getting device inches: " + diagonalInches);
        return diagonalInches;
    }

    public void goToSleep()
    {
        Application.LoadLevel("Sleeping");
    }

    public void openHome()
    {
        Application.LoadLevel("Inicio");
        // Requested on every return home, apart from the every-tenth-change count.
        RequestInterstitial();

    }

    //Time methods => !!IMPORTANTE!!  Application.LoadLevel("name") => el mismo nombre que en el builder
    IEnumerator timeBeedroom()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel("Bedroom");
    }

    IEnumerator timeKitchen()
    {
        yield return new WaitForSeconds(1);
        // Above 6.5 in loads Kitchen, otherwise KitchenMobile; the 5.0 in example takes
        // KitchenMobile.
        if (DeviceDiagonalSizeInInches() > 6.5f)
        {
            Application.LoadLevel("Kitchen");
        }
        else
        {
            Application.LoadLevel("KitchenMobile");
        }
    }

    IEnumerator timeHall()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel("Hall");
    }

    IEnumerator timeBathroom()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel("Bathroom");
    }

    public void kitchen()
    {
        // Same size rule as timeKitchen, but without delay, animation or ad counting.
        if (DeviceDiagonalSizeInInches() > 6.5f)
        {
            Application.LoadLevel("Kitchen");
        }
        else
        {
            Application.LoadLevel("KitchenMobile");
        }
    }

    public void beedroom()
    {
        Application.LoadLevel("Bedroom");
    }

    public void bathroom()
    {
        Application.LoadLevel("Bathroom");
    }

    public void Awake()
    {
        // GetInt returns 0 for a key never saved, which marks a first run.
        PlayedBefore = PlayerPrefs.GetInt("PlayedBeforeSave");
    }

    /// <summary>
    /// The lowercase name means Unity does not call this as Start; it runs only when invoked, and
    /// it requests a banner each time.
    /// </summary>
    public void start()
    {
        RequestBanner();
        if (PlayedBefore == 0)
        {
            // The flag and the starting 1000 taps are saved before Name loads, so later calls take
            // the Hall branch.
            PlayedBefore = 1;
            PlayerPrefs.SetInt("PlayedBeforeSave", PlayedBefore);
            TAPS = 1000;
            PlayerPrefs.SetInt("TapsSave", TAPS);
            Application.LoadLevel("Name");
        }
        else
        {
            Application.LoadLevel("Hall");
        }
    }

    private void RequestInterstitial()
    {
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        this.interstitial = new InterstitialAd(adUnitId);
        AdRequest request = new AdRequest.Builder().Build();
        this.interstitial.LoadAd(request);
        // HandleAdLoaded, added here, is the only place that calls Show.
        this.interstitial.AdLoaded += HandleAdLoaded;
        Debug.Log("Entra");


    }



    public void HandleAdLoaded(object sender, System.EventArgs args)
    {
        this.interstitial.Show();
        MonoBehaviour.print("HandleAdLoaded event received.");
    }


    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        BannerView banner = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        banner.LoadAd(request);


    }
}
