/*
 * Runs a machine from three press targets, btnOn1, btnOn2 and btnOff1, which carry this component
 * and are told apart by name. A btnOn1 press increments GameManager.Instance.ItemsCount and
 * rotates StandMove to -7.5. When that ends, iTween calls Comp2, which swaps wheelbins for its
 * numbered variant, and two seconds later Comp2Co arms btnOff1. A btnOff1 press rotates StandMove
 * to 153.6 after one second, and iTween then calls againWorking, which turns the wheel and re-arms
 * btnOn1. At count 7 the wheel spins on and Button4 drops in. btnOn2 starts a separate welding
 * effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// A collider is required because OnMouseDown and OnMouseUp only fire on objects that have one.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class scene4_button : MonoBehaviour {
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
		// Saved on the shared GameManager so that OnMouseUp can return the object to this spot.
		GameManager.Instance.is_old_position = gameObject.transform.position;

		if ((transform.name == "btnOn1")) {
			GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Hit2").GetComponent<ParticleSystem> ().Play ();
			// The collider stays off until anim.scene1_main.boxTrue re-enables it, which blocks
			// double presses.
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("btnOn11").GetComponent<SpriteRenderer> ().enabled = true;
			StartCoroutine (btnOnWorking ());

		}
		// Unlike btnOn1, this press shows no pressed replacement sprite.
		if ((transform.name == "btnOn2")) {
			GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("Hit2").GetComponent<ParticleSystem> ().Play ();
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			StartCoroutine (btnOn2Working());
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
		// Puts the object back at the position stored on press.
		gameObject.transform.position = GameManager.Instance.is_old_position;

	}



	/// <summary>
	/// Each cycle waits 1 s, dims btnOn1 for 0.2 s and then restarts itself on this component.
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
		// The count rises before the tween, so Comp2 and againWorking see the new value. For
		// example, the first press sets it to 1, and Comp2 shows "wheelbins1 (1)".
		GameManager.Instance.ItemsCount++;
		// The completion callback is named as a string and sent to this GameObject, so Comp2 must
		// keep its name and stay public.
		iTween.RotateTo (GameObject.Find ("StandMove"), iTween.Hash ("z", -7.5f,"speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));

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


			// The return swing names againWorking as its completion callback, and that callback
			// advances the wheel.
			iTween.RotateTo (GameObject.Find ("StandMove"), iTween.Hash ("z", 153.6f,"speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete","againWorking", "OnCompleteTarget", this.gameObject));


	}
/// <summary>
/// Counts outside 1 to 7 skip the sprite swap, but Comp2Co is still scheduled.
/// </summary>
public void Comp2	(){
		GameObject.Find ("machineMove").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("f").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		if (GameManager.Instance.ItemsCount == 1) {
			
			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (1)");
		} else if (GameManager.Instance.ItemsCount == 2) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (2)");
		} else if (GameManager.Instance.ItemsCount == 3) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (3)");
		} else if (GameManager.Instance.ItemsCount == 4) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (4)");
		} else if (GameManager.Instance.ItemsCount == 5) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (5)");
		} else if (GameManager.Instance.ItemsCount == 6) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (6)");
		} else if (GameManager.Instance.ItemsCount == 7) {

			anim.scene1_main.spritefalse ("wheelbins");
			anim.scene1_main.spriteTrue ("wheelbins1 (7)");
		}
		StartCoroutine (Comp2Co());


	}
	IEnumerator Comp2Co(){
		yield return new WaitForSeconds (2f);
		// After a 2 s pause, btnOff1 becomes visible and clickable and starts to blink.
		anim.scene1_main.spriteTrue ("btnOff1");
		anim.scene1_main.boxTrue ("btnOff1");
		StartCoroutine (btnOffBlink ());
	}
	public void againWorking(){
		Debug.Log ("innnn");
		anim.scene1_main.spriteTrue ("wheelbins");
		// The wheel angle grows by 50 for each item: count 3 rotates to z 150, and count 6 rotates
		// to z 300.
		if (GameManager.Instance.ItemsCount == 1) {

			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 50f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 2) {
			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 100f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 3) {
			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 150f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 4) {
			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 200f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 5) {
			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 250f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 6) {
			iTween.RotateTo (GameObject.Find ("wheel"), iTween.Hash ("z", 300f, "speed", 150f, "easetype", iTween.EaseType.linear, "islocal", true));
			anim.scene1_main.boxTrue ("btnOn1");
			anim.scene1_main.spriteTrue ("btnOn1");
			StartCoroutine (btnOnBlink ());
		} else if (GameManager.Instance.ItemsCount == 7) {
			// At count 7 the wheel turns a further 300 relative to its current angle at speed 20.
			// btnOn1 is not re-armed, so the cycle ends with Button4 bouncing to y -1.73.
			iTween.RotateBy (GameObject.Find ("wheel"), iTween.Hash ("z", 300f, "speed", 20f, "easetype", iTween.EaseType.linear, "islocal", true));
			iTween.MoveTo (GameObject.Find ("Button4"),
				iTween.Hash ("y", -1.73f, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));
			GameObject.Find ("Gud").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("kids").GetComponent<AudioSource> ().Play ();

		}
	}
	/// <summary>
	/// Uses the same 1 s and 0.2 s dim cycle as btnOnBlink, applied to btnOn2.
	/// </summary>
	IEnumerator btnOn2Blink (){
		yield return new WaitForSeconds (1f);
		GameObject.Find ("btnOn2").GetComponent<SpriteRenderer> ().color = new Color (0.2f,0.2f,0.2f, 1f);
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("btnOn2").GetComponent<SpriteRenderer> ().color = new Color (1,1,1, 1f);
		StartCoroutine (btnOn2Blink ());
	}
	IEnumerator btnOn2Working(){

		// After a 0.2 s delay it starts the welding sound, tilts weldingMachine1 to z 10.63 and
		// turns on the falling-flames animation through anim.scene1_main.animTrue.
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("weldingSound").GetComponent<AudioSource> ().Play ();
		iTween.RotateTo (GameObject.Find ("weldingMachine1"), iTween.Hash ("z", 10.63f,"speed", 30f, "easetype", iTween.EaseType.linear, "islocal", true));
		anim.scene1_main.animTrue ("falling-flames");

	}


}
