/*
 * Drives one Unity scene. Start fixes the camera aspect, sets three wheels rocking, slides frame1
 * into place, resets two GameManager values and starts a blinking cue on btnOn1. The two button
 * handlers only disable their own button and play a click, and btnPlayF hands off to LoadingScene
 * with scene number 4.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scene3 : MonoBehaviour
{
	public Button btn1;
	public Button btn2;

	// Use this for initialization
	void Start ()
	{
		Camera.main.aspect = 1.5f; 
		// iTween treats RotateBy amounts as turns rather than degrees, so -45 is a large swing,
		// and pingPong reverses it at speed 400 for as long as the tween lives.
		iTween.RotateBy( GameObject.Find("wheel1"),iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 400f));
		iTween.RotateBy( GameObject.Find("wheel2"),iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 400f));
		iTween.RotateBy( GameObject.Find("wheel3"),iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 400f));
		// When frame1 reaches local (-0.08, 0.02), iTween sends Comp2 to this object.
		iTween.MoveTo(GameObject.Find("frame1"), iTween.Hash("x", -0.08f, "y", 0.02f, "speed", 2.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
		GameManager.Instance.p1 = false;
		StartCoroutine(btnOnBlink());
		GameManager.Instance.ItemsCount = 0;
	}

	IEnumerator btnOnBlink()
	{
		yield return new WaitForSeconds(1);
		GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		// Each pass restarts itself, giving a 1.2 s cycle of 1 s lit and 0.2 s dimmed that runs as
		// long as this component does.
		StartCoroutine(btnOnBlink());
	}
		
	// Update is called once per frame
	void Update ()
	{
	
	}
	public void btn1F()
	{
		Debug.Log("funcin");
		GameObject.Find("btnOn11").GetComponent<Button>().enabled= false;

		
		GameObject.Find("click4").GetComponent<AudioSource>().Play();
	}
	public void btn2F()
	{
		
		GameObject.Find("btnOn22").GetComponent<Button>().enabled= false;

		
		GameObject.Find("click4").GetComponent<AudioSource>().Play();
	}


	public void btnPlayF()
	{
		// Keeps bgSound alive across the load. LoadScene finishes on the next frame, so the
		// particle and click below still run this frame.
		DontDestroyOnLoad(GameObject.Find("bgSound"));
		LoadingScene.SceneNumber = 4;
		SceneManager.LoadScene ("LoadingScene");
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("click4").GetComponent<AudioSource>().Play();

	}
}
