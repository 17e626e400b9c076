/*
 * Runs a machine sequence from two sprites, btnOn1 and btnOff1, which both carry this component
 * and are told apart by name. Pressing btnOn1 hides it, shows btnOn11 and starts btnOnWorking,
 * which increments GameManager.Instance.ItemsCount and tweens frame N into place, where N is the
 * new count from 1 to 3. When that tween ends, iTween calls Comp2, which moves tool N. Pressing
 * btnOff1 runs btnOffWorking, which after one second moves cutted N and lifts frame N away. For
 * counts 1 and 2 it then re-arms btnOn1, and for count 3 it brings Button3 into view instead.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// Unity adds a BoxCollider if one is missing, because OnMouseDown and OnMouseUp only fire on
/// objects with a collider.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class scene3_button : MonoBehaviour {
	public event System.Action ActionDownEvent; 
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent; 
	private bool isDrag; 
	private Vector3 screenPoint; 
	private Vector3 offset;


	void OnMouseDown (){

		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

		Cursor.visible = false;

		if (ActionDownEvent != null) {
			ActionDownEvent ();
		}
		isDrag = true;
		// The position is kept on the shared GameManager so that OnMouseUp can put the object back
		// where it was pressed.
		GameManager.Instance.is_old_position = gameObject.transform.position;

		if ((transform.name == "btnOn1")) {
			GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Hit2").GetComponent<ParticleSystem> ().Play ();
			// Disabling the collider blocks repeat presses until anim.scene1_main.boxTrue turns it
			// back on for this name.
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("btnOn11").GetComponent<SpriteRenderer> ().enabled = true;
			StartCoroutine (btnOnWorking ());

		}

		if ((transform.name == "btnOff1")) {
			GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Hit3").GetComponent<ParticleSystem> ().Play ();

			gameObject.GetComponent<BoxCollider> ().enabled = false;
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("btnOff11").GetComponent<SpriteRenderer> ().enabled = true;
			StopCoroutine (btnOffBlink ());

			StartCoroutine (btnOffWorking ());

		}


	}


	void OnMouseUp (){

		Cursor.visible = true;
		if (ActionUpEvent != null)
		{
			ActionUpEvent();

		}
		// Restores the position saved in OnMouseDown, so a press never leaves the object moved.
		gameObject.transform.position = GameManager.Instance.is_old_position;

	}



	/// <summary>
	/// Each cycle waits 1 s, dims btnOn1 to grey 0.2 for 0.2 s, restores white and then starts a
	/// fresh copy of itself. The loop runs on this component, so it stops only when this object's
	/// coroutines stop.
	/// </summary>
	IEnumerator btnOnBlink (){
		yield return new WaitForSeconds (1f);
		GameObject.Find ("btnOn1").GetComponent<SpriteRenderer> ().color = new Color (0.2f,0.2f,0.2f, 1f);
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("btnOn1").GetComponent<SpriteRenderer> ().color = new Color (1,1,1, 1f);
		StartCoroutine (btnOnBlink ());
	}
	IEnumerator btnOnWorking(){

		GameObject.Find ("machineMove").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("a").GetComponent<AudioSource> ().Play ();

		// The incremented count picks the frame. For example, the second press makes it 2, and
		// frame2 moves to local (-0.08, 0.02). A count above 3 moves nothing.
		GameManager.Instance.ItemsCount++;

		if (GameManager.Instance.ItemsCount == 1) {
			// iTween sends the Comp2 message to this GameObject when the tween ends, which is why
			// Comp2 must stay public and keep that name.
			iTween.MoveTo (GameObject.Find ("frame1"),
				iTween.Hash ("x", -0.08f, "y",0.02f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
		} else if (GameManager.Instance.ItemsCount == 2) {
			iTween.MoveTo (GameObject.Find ("frame2"),
				iTween.Hash ("x", -0.08f, "y",0.02f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
		} else if (GameManager.Instance.ItemsCount == 3) {
			iTween.MoveTo (GameObject.Find ("frame3"),
				iTween.Hash ("x", -0.08f, "y",0.02f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));

		}
		yield return new WaitForSeconds (1f);



	}
	IEnumerator btnOffBlink (){
		yield return new WaitForSeconds (1f);
		GameObject.Find ("btnOff1").GetComponent<SpriteRenderer> ().color = new Color (0.2f,0.2f,0.2f, 1f);
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("btnOff1").GetComponent<SpriteRenderer> ().color = new Color (1,1,1, 1f);
		StartCoroutine (btnOffBlink ());
	}
	IEnumerator btnOffWorking(){
		yield return new WaitForSeconds (1f);

		GameObject.Find ("machineMove").GetComponent<AudioSource> ().Stop ();

		if (GameManager.Instance.ItemsCount == 1) {

			// The count chosen at the first press picks which cutted object moves. Its
			// sortingOrder of 12 draws it above sprites with a lower order.
			anim.scene1_main.move ("cutted1", 6, 7.28f, -1.1f);
			GameObject.Find("cutted1").GetComponent<SpriteRenderer> ().sortingOrder = 12;




			iTween.MoveTo (GameObject.Find ("frame1"),
				iTween.Hash ("y", 10.77f, "speed", 10f, "easetype", iTween.EaseType.linear, "islocal", true));

			// Turns the btnOn1 sprite and collider back on and restarts its blink, so the next
			// item can begin.
			anim.scene1_main.spriteTrue ("btnOn1");
			anim.scene1_main.boxTrue ("btnOn1");

			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 2) {

			anim.scene1_main.move ("cutted2", 6, 7.28f, -1.1f);
			GameObject.Find("cutted2").GetComponent<SpriteRenderer> ().sortingOrder = 12;



			iTween.MoveTo (GameObject.Find ("frame2"),
				iTween.Hash ("y", 10.77f, "speed", 10f, "easetype", iTween.EaseType.linear, "islocal", true));

			anim.scene1_main.spriteTrue ("btnOn1");
			anim.scene1_main.boxTrue ("btnOn1");

			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 3) {

			anim.scene1_main.move ("cutted3", 6, 7.28f, -1.1f);
			GameObject.Find("cutted3").GetComponent<SpriteRenderer> ().sortingOrder = 12;



			iTween.MoveTo (GameObject.Find ("frame3"),
				iTween.Hash ("y", 10.77f, "speed", 10f, "easetype", iTween.EaseType.linear, "islocal", true));
			// At the third item btnOn1 is not re-armed. Button3 instead bounces to y -1.73 over
			// one second.
			iTween.MoveTo (GameObject.Find ("Button3"),
				iTween.Hash ("y", -1.73f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));


		}



	}

	/// <summary>
	/// Uses the same count as the frame tween that triggered it, so tool N follows frame N.
	/// </summary>
	public void Comp2(){

		GameObject.Find ("machineMove").GetComponent<AudioSource> ().Stop ();


		if (GameManager.Instance.ItemsCount == 1) {
			anim.scene1_main.move ("tool1", 3, -3.84f, -1.92f);
		} else if (GameManager.Instance.ItemsCount == 2) {
			anim.scene1_main.move ("tool2", 3, -3.84f, -1.92f);
		} else if (GameManager.Instance.ItemsCount == 3) {
			anim.scene1_main.move ("tool3", 3, -3.84f, -1.92f);
		}

	}





}
