/*
 * Prepares the scene at start: it shows a bottom banner, sets the camera aspect to 1.5, resets the
 * shared GameManager counters and starts the btnOn1 blink. btn1F, btn2F and btnPlayF are UI button
 * handlers. btnPlayF keeps bgSound alive across the load and opens LoadingScene with SceneNumber
 * 8.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;            
using UnityEngine.UI;                         
     



public class scene4 : MonoBehaviour {
	public Button btn1;
	public Button btn2;
	// Use this for initialization
	void Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
		Camera.main.aspect = 1.5f;

		GameManager.Instance.p1 = false;
		StartCoroutine (btnOnBlink ());
		// The button scripts pick each step from ItemsCount, so it must start at zero here.
		GameManager.Instance.ItemsCount = 0;
		GameManager.Instance.countForNextScene = 0;

	}
	IEnumerator btnOnBlink(){
		yield return new WaitForSeconds (1f);
		GameObject.Find ("btnOn1").GetComponent<SpriteRenderer> ().color = new Color (0.2f,0.2f,0.2f, 1f);
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("btnOn1").GetComponent<SpriteRenderer> ().color = new Color (1,1,1, 1f);
		StartCoroutine (btnOnBlink ());
	}
	// Update is called once per frame
	void Update () {

	}
	public void btn1F(){
		Debug.Log ("funcin");


		// Disabling the Button component stops further clicks on btnOn11.
		GameObject.Find ("btnOn11").GetComponent<Button> ().enabled = false; 	
		GameObject.Find ("click4").GetComponent<AudioSource>().Play ();

	}
	public void btn2F(){
		GameObject.Find ("btnOn22").GetComponent<Button> ().enabled = false; 	
		GameObject.Find ("click4").GetComponent<AudioSource> ().Play ();
	


	}
	public void btnPlayF(){
		DontDestroyOnLoad (GameObject.Find ("bgSound"));
		LoadingScene.SceneNumber = 8;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("click4").GetComponent<AudioSource> ().Play ();

	}
}
