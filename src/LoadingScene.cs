/*
 * Runs the loading screen between scenes: a bar fills from empty to full while a percentage is
 * shown, and then the scene picked by the static SceneNumber is loaded. Other scripts set
 * SceneNumber and then load "LoadingScene", so a fresh instance reads it in Update. At 80 percent,
 * certain numbers trigger one ad call through DorbeVan. When the bar is full, goToNextScene runs
 * once, counts the load and maps the number to a scene name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class LoadingScene : MonoBehaviour {
    public Image LoadingBar;
    private float LoadingSpeed;
    private bool barFilled;
    public Text percentageText;
    private bool interstitialLoaded;
    /// <summary>
    /// Static, so the value set before the scene change is still there when this scene's instance
    /// runs; it is never reset here.
    /// </summary>
    public static int SceneNumber = 0;
    public static int loadNumber = 0;
    // Use this for initialization
    void Start ()
    {
        // Each scene script shown sets this same 1.5 aspect in its own Start.
        Camera.main.aspect = 1.5f;
        LoadingBar.fillAmount = 0f;
        // The bar gains 0.2 per second, so filling from 0 to 1 takes about five seconds.
        LoadingSpeed = 0.2f;
        barFilled = false;
        interstitialLoaded = false;

    }
	
	// Update is called once per frame
	void Update ()
    {
        if (LoadingBar.fillAmount < 1f)
        {
            LoadingBar.fillAmount += LoadingSpeed * Time.deltaTime;
            // The check runs on every frame at or above 80 percent; only the two branches below
            // set the flag, so each load makes at most one ad call, and other numbers make none.
            if (LoadingBar.fillAmount * 100f >= 80f && !interstitialLoaded)
            {
                if (LoadingScene.SceneNumber == 1 || LoadingScene.SceneNumber == 3 || LoadingScene.SceneNumber == 5 || LoadingScene.SceneNumber == 7 || LoadingScene.SceneNumber == 9)
                {
                    Debug.Log(".....................Google Interstitial Showed.....................");
                    interstitialLoaded = true;
                    DorbeVan.ShowInterstitial();

                }
                else if (LoadingScene.SceneNumber == 11)
                {
                    Debug.Log(".....................Unity Interstitial Showed.....................");
                    interstitialLoaded = true;
                    DorbeVan.ShowUnityAd();

                }

            }
        }
        else {
            // The fill stays at 1 once reached, so barFilled stops goToNextScene from loading the
            // scene again on later frames.
            if(LoadingBar.fillAmount >= 1f && !barFilled)
            {
                barFilled = true;
                    goToNextScene();
            }
            
        }
        // "f0" rounds to a whole number, for example a fill of 0.456 shows "46".
        percentageText.text = (LoadingBar.fillAmount*100f).ToString("f0");
    }

    void goToNextScene()
    {
        Debug.Log(".....................Loading The Desired Scene.....................");
        // Counted on every load; nothing in this class reads it.
        loadNumber++;
        // The numbers are not scene numbers: for example 2 loads "Scene3.1" and 5 loads "Scene2".
        // A value outside 0 to 14 hits default and loads nothing, so the screen stays at 100.
        switch (SceneNumber)
        {
            case 0:
                SceneManager.LoadScene("Main", LoadSceneMode.Single);
                break;
            case 1:
                SceneManager.LoadScene("Scene1", LoadSceneMode.Single);
                break;
            case 2:
                SceneManager.LoadScene("Scene3.1", LoadSceneMode.Single);
                break;
            case 3:
                SceneManager.LoadScene("Scene3", LoadSceneMode.Single);
                break;
            case 4:
                SceneManager.LoadScene("Scene7", LoadSceneMode.Single);
                break;
            case 5:
                SceneManager.LoadScene("Scene2", LoadSceneMode.Single);
                break;
            case 6:
                SceneManager.LoadScene("Scene15", LoadSceneMode.Single);
                break;
            case 7:
                SceneManager.LoadScene("Scene4", LoadSceneMode.Single);
                break;
            case 8:
                SceneManager.LoadScene("Scene8", LoadSceneMode.Single);
                break;
            case 9:
                SceneManager.LoadScene("Scene9", LoadSceneMode.Single);
                break;
            case 10:
                SceneManager.LoadScene("Scene10", LoadSceneMode.Single);
                break;
            case 11:
                SceneManager.LoadScene("Scene11", LoadSceneMode.Single);
                break;
            case 12:
                SceneManager.LoadScene("Scene12", LoadSceneMode.Single);
                break;
            case 13:
                SceneManager.LoadScene("Scene13", LoadSceneMode.Single);
                break;
            case 14:
                SceneManager.LoadScene("Scene14", LoadSceneMode.Single);
                break;
            default: 
                break;
        }
    }
}
