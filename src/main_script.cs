/*
 * Runs the title screen: Start is a coroutine that starts the title moves and a looping hand
 * swing, waits two seconds, then sets play, rateUs and moreGames spinning or rocking in endless
 * iTween loops. A separate coroutine keeps blinking the close_eyes sprite. The play handler plays
 * a click sound, keeps the background sound object through the scene change, and loads the loading
 * scene with scene number 1. The other two handlers open store pages.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class main_script : MonoBehaviour {


	public GameObject close_eyes,close_eyes1;
	public Button btnPlay;
	public Button rateUs1;
	public Button moreFun1;
    
	// Use this for initialization
	IEnumerator Start () {
        anim.scene1_main.animTrue("name");
        anim.scene1_main.move("play", 2f);
        // Forces a 3:2 aspect ratio on the main camera, whatever the screen's shape.
        Camera.main.aspect = 3f / 2f;
		StartCoroutine(close_eyes_anim());

//		rotations
	iTween.RotateTo(GameObject.Find("right-hand"), iTween.Hash("z", 33f, "speed",10f*5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong));

		//------------------------title-------------------------
		iTween.MoveTo(GameObject.Find("play"), iTween.Hash("y", -1.09f, "speed",2f, "easetype", iTween.EaseType.easeInQuint));
		// The looping tweens below begin only after this two-second pause.
		yield return new WaitForSeconds(2f);
		// RotateBy with loop keeps adding -45 degrees each cycle, so play spins without end, while
		// pingPong on the two RotateTo calls rocks each button back and forth toward -3 degrees.
		iTween.RotateBy(GameObject.Find("play"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 10f*15f));
		iTween.RotateTo(GameObject.Find("rateUs"), iTween.Hash("z", -3f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 10f*10f));
		iTween.RotateTo(GameObject.Find("moreGames"), iTween.Hash("z", -3f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 10f*10f));

		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Hides close_eyes 0.2 s after it starts and shows it again 2 s later, then starts a new copy
	/// of itself, so the blink repeats for as long as this object runs coroutines.
	/// </summary>
	IEnumerator close_eyes_anim()
	{
		yield return new WaitForSeconds(0.2f);
		close_eyes.GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(2f);
		close_eyes.gameObject.GetComponent<SpriteRenderer>().enabled = true;
		StartCoroutine(close_eyes_anim()); 
	}

	public void btnPlayF()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		// Keeps the background sound object alive through the scene load below, so its audio can
		// go on.
		DontDestroyOnLoad(GameObject.Find("bgSound"));
		LoadingScene.SceneNumber = 1;
        UnityEngine.SceneManagement.SceneManager.LoadScene("LoadingScene");
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
	}



	public void rateUs()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorreno.sports.bike.factory.repair");
	}

	public void moreFun()
	{
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.lorreno");
	}





}
