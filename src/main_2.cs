/*
 * Runs a menu-style screen. Start shows the top banner, spins both wheels forever, lowers the
 * engine, moves Stand2 and resets three GameManager counters. After one second it starts two
 * button blink loops. btnPlayF sends the loading scene to number 6.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main_2 : MonoBehaviour {
    public GameObject close_eyes;
    public GameObject close_eyes1;
    public Button btnPlay;

    // Use this for initialization
    IEnumerator Start () {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Top);
        iTween.RotateBy(GameObject.Find("wheel1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f  ));
        iTween.RotateBy(GameObject.Find("wheel2"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f  ));
        iTween.MoveTo(GameObject.Find("engine"), iTween.Hash("y", -0.45f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));

        Camera.main.aspect = 1.5f;
        anim.scene1_main.move("Stand2", 3f, 4.58f, 1.41f);

        GameManager.Instance.countForNextScene = 0;
        GameManager.Instance.nextCount = 0;
        GameManager.Instance.ItemsCount = 0;

        yield return new WaitForSeconds(1f);

        // Nothing here stops these loops, so both run until this object is destroyed.
        StartCoroutine("btnOnBlink");
        StartCoroutine("btnOn2Blink");
    }

    // Update is called once per frame
    void Update () {
		
	}

    public void btnPlayF()
    {
        LoadingScene.SceneNumber = 6;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Blinks btnOn1 once every 1.2 seconds: it waits 1 s at full white, dims to 20% grey for 0.2
    /// s, restores white, then starts a fresh copy of itself instead of looping inside this one.
    /// </summary>
    IEnumerator btnOnBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btnOnBlink());
    }

    /// <summary>
    /// Same cycle as btnOnBlink, applied to btnOn2; both start in the same frame, so they flash in
    /// step.
    /// </summary>
    IEnumerator btnOn2Blink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn2").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btnOn2Blink());
    }
}
