/*
 * Starts a scene by calling DorbeVan.ShowAddBanner with TOP_CENTER, fixing a 1.5 camera aspect and
 * zeroing p1, ItemsCount and dotsCount. frame1 slides to local (-0.08, 0.89) and then calls Comp2,
 * which starts the btnOn1 blink. btnPlayF loads LoadingScene with scene number 3.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class scene3_1_main : MonoBehaviour
{
	public Button btn1;
	public Button btn2;

	// Use this for initialization
	void Start ()
	{
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_CENTER);
        Camera.main.aspect=1.5f;
		GameManager.Instance.p1 = false;
		GameManager.Instance.ItemsCount = 0;
		iTween.MoveTo(GameObject.Find("frame1"), iTween.Hash("x", -0.08f, "y", 0.89f, "speed", 2.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
		GameManager.Instance.dotsCount = 0;
	}


	IEnumerator btnOnBlink()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		// Self-restarting, so one Comp2 call keeps a 1.2 s blink going.
		StartCoroutine(btnOnBlink());
	}


	void Update ()
	{
		
	}
	public void btnPlayF()
	{
        LoadingScene.SceneNumber = 3;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("click4").GetComponent<AudioSource>().Play();
		
	}

	public void Comp2()
	{
		StartCoroutine(btnOnBlink());
		anim.scene1_main.spriteTrue("btnOn1");
		anim.scene1_main.boxTrue("btnOn1");
		
	}
}
