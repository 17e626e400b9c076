/*
 * Opens a scene with two wheels spinning endlessly and the btnOn1 sprite blinking. It also resets
 * shared GameManager values. The two buttons only disable themselves and click; btnPlayF moves on
 * through the loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
public class scene8 : MonoBehaviour {

    public Button btn1, btn2;
	// Use this for initialization
	void Start () {
        Camera.main.aspect = 1.5f;
        GameManager.Instance.p1 = false;
        // A loop of -45 degree turns at speed 300 keeps each wheel spinning until the scene
        // unloads.
        iTween.RotateBy(GameObject.Find("wheel1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f));
        iTween.RotateBy(GameObject.Find("wheel2"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f));
        StartCoroutine(btnOnBlink());
        // ItemsCount is zeroed on entry so no earlier count carries over.
        GameManager.Instance.ItemsCount = 0;
    }

    /// <summary>
    /// Each pass shows the sprite normally for 1 s, then dark gray (0.2) for 0.2 s, then starts a
    /// new copy of itself. The chain ends only when this object is destroyed with the scene.
    /// </summary>
    IEnumerator btnOnBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btnOnBlink());
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void btn1F()
    {
        Debug.Log("funcin");
        // Nothing here turns the button back on, so each button works once per visit.
        GameObject.Find("btnOn11").GetComponent<Button>().enabled = false;
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    public void btn2F()
    {
        GameObject.Find("btnOn22").GetComponent<Button>().enabled = false;
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    public void btnPlayF()
    {
        // 9 opens "Scene9", with an interstitial ad on the way.
        LoadingScene.SceneNumber = 9;
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

}
