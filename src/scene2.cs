/*
 * Runs a two-button repair sequence. Each button handler reads its counter to choose which tool
 * slides in, and iTween's OnComplete callback on this object then starts the matching coroutine.
 * That coroutine plays effects, moves the tool away and re-enables a button. The counters only go
 * from 0 to 1, so each button has two steps: button 1 drives hammer and then hammer2, after which
 * button 2 is re-enabled and drives Rynch1 and then Rynch2. The last step moves the key and oil
 * bottle and sets GameManager.Instance.ItemsCount to 21.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class scene2 : MonoBehaviour
{
	public Button btn1;
	public Button btn2;

	/// <summary>
	/// Step counters for the two buttons. A value of 0 picks the first tool and 1 picks the second,
	/// while any other value starts no tween. The coroutines set them to 1.
	/// </summary>
	public int btnCount1;
	public int btnCount2;

	// Use this for initialization
	void Start ()
	{
		Camera.main.aspect = 1.5f; 
		GameManager.Instance.p1 = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}



	public void btn1F()
	{
		Debug.Log("funcin");
		// Disabling the button first blocks repeat presses while the tool is moving; a coroutine
		// turns it back on later.
		GameObject.Find("btnOn11").GetComponent<Button>().enabled= false;
		anim.scene1_main.spritefalse("btnOn1");

		if(btnCount1 == 0)
		{
			Debug.Log("funcin2");
			// The tween is speed-based, so its duration is distance divided by 5 units per second.
			// On arrival, iTween calls hammer1Anim on this object.
			iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -2.33f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "hammer1Anim", "OnCompleteTarget", this.gameObject));
		}
		else if(btnCount1 == 1)
		{
			iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", 1.83f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "hammer2Anim", "OnCompleteTarget", this.gameObject));
		}

		GameObject.Find("click4").GetComponent<AudioSource>().Play();
	}

	public void btn2F()
	{

		GameObject.Find("btnOn22").GetComponent<Button>().enabled= false;
		anim.scene1_main.spritefalse("btnOn2");
		if(btnCount2 == 0)
		{
			iTween.MoveTo( GameObject.Find("Rynch1"),iTween.Hash("x", -0.88f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "r1Anim", "OnCompleteTarget", this.gameObject));
		}else if(btnCount2 == 1)
		{
			iTween.MoveTo( GameObject.Find("Rynch2"),iTween.Hash("x", 0.54f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "r2Anim", "OnCompleteTarget", this.gameObject));
		}
		
		GameObject.Find("click4").GetComponent<AudioSource>().Play();
	}



	public void hammer1Anim ()
	{
		GameObject.Find("hammers").GetComponent<AudioSource> ().Play ();
		anim.scene1_main.animTrue("hammer");

		// item_3 bobs between its start and local y -0.65 until hammer1AnimCo pauses it.
		iTween.MoveTo( GameObject.Find("item_3"),  iTween.Hash("y", -0.65f, "speed", 2.0f, "easetype", iTween.EaseType.linear,"islocal", true, "looptype", iTween.LoopType.pingPong));


		StartCoroutine(hammer1AnimCo());
	}
	public void hammer2Anim ()
	{
		GameObject.Find("hammers").GetComponent<AudioSource> ().Play ();
		anim.scene1_main.animTrue("hammer");

		iTween.MoveTo( GameObject.Find("item_2"), iTween.Hash("y", -0.63f, "speed", 2.0f, "easetype", iTween.EaseType.linear,"islocal", true,"looptype", iTween.LoopType.pingPong));
		
		
		StartCoroutine(hammer2AnimCo());
	}
	public void r1Anim ()
	{

		StartCoroutine(r1AnimCo());
	}
	public void r2Anim ()
	{

		StartCoroutine(r2AnimCo());
	}

	/// <summary>
	/// Timeline after the hammer lands: btnCount1 is set to 1, then 2 s of hammering, a 1 s pause,
	/// the hammer leaves to x -10.33, and 1 s later button 1 works again. Its next press therefore
	/// takes the hammer2 branch.
	/// </summary>
	IEnumerator hammer1AnimCo()
	{
		anim.scene1_main.spritefalse("btnOn1");
		btnCount1 = 1;
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("f").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(2);
		anim.scene1_main.animFalse("hammer");
		iTween.Pause( GameObject.Find("item_3"));
		GameObject.Find("hammers").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds(1);
		iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -10.33f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		yield return new WaitForSeconds(1);
		anim.scene1_main.spriteTrue("btnOn1");
		GameObject.Find("btnOn11").GetComponent<Button>().enabled =true;
		
	}
	/// <summary>
	/// Same shape with a 4 s hammer phase. btnCount1 is already 1 here, and the end re-enables
	/// btnOn22 rather than btnOn11, handing play to the second button.
	/// </summary>
	IEnumerator hammer2AnimCo()
	{
		anim.scene1_main.spritefalse("btnOn1");
		btnCount1 = 1;
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("f").GetComponent<AudioSource>().Play();
		anim.scene1_main.animTrue("hammer2");
		yield return new WaitForSeconds(4);
		iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", -10.33f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.Pause( GameObject.Find("item_2"));
		anim.scene1_main.animFalse("hammer2");
		
		GameObject.Find("hammers").GetComponent<AudioSource> ().Stop ();
		yield return new WaitForSeconds(1);
		anim.scene1_main.spritefalse("btnOn1");
		anim.scene1_main.spriteTrue("btnOn2");
		GameObject.Find("btnOn22").GetComponent<Button>().enabled =true;
		
	}


	/// <summary>
	/// btnCount2 becomes 1 here, so the next press of button 2 moves Rynch2. The 0.1 s wait puts a
	/// gap between the hit sound and the screw sound, and item_18 then swings for 4 s.
	/// </summary>
	IEnumerator r1AnimCo()
	{
		anim.scene1_main.spritefalse("btnOn2");
		btnCount2 = 1;
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("f").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("screw fitting").GetComponent<AudioSource>().Play();
		anim.scene1_main.animTrue("Rynch1");
		// RotateTo aims at an absolute z of -45 degrees, unlike the RotateBy amounts, and pingPong
		// swings it back and forth.
		iTween.RotateTo( GameObject.Find("item_18"),iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150f));

		yield return new WaitForSeconds(4);
		iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -10.33f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("screw fitting").GetComponent<AudioSource>().Stop();
		anim.scene1_main.animFalse("Rynch1");
		iTween.Pause(GameObject.Find("item_18"));
		yield return new WaitForSeconds(1);
		anim.scene1_main.spriteTrue("btnOn2");
		GameObject.Find("btnOn22").GetComponent<Button>().enabled =true;
	}
	/// <summary>
	/// Final step. It leaves btnCount2 at 1 and re-enables no button, then plays the celebration,
	/// moves key to local y 1.02 and oilBottle to local x -3.98.
	/// </summary>
	IEnumerator r2AnimCo()
	{
		anim.scene1_main.spritefalse("btnOn2");
		GameObject.Find ("Hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("f").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("screw fitting").GetComponent<AudioSource>().Play();
		anim.scene1_main.animTrue("Rynch2");
		iTween.RotateTo( GameObject.Find("item_19"),iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150f));
		yield return new WaitForSeconds(4);
		iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", -10.33f, "speed", 5.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameObject.Find("screw fitting").GetComponent<AudioSource>().Stop();
		anim.scene1_main.animFalse("Rynch2");
		iTween.Pause(GameObject.Find("item_19"));
		yield return new WaitForSeconds(1);
		GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("kids").GetComponent<AudioSource>().Play();
		iTween.MoveTo( GameObject.Find("key"),  iTween.Hash("y", 1.02f, "speed", 10.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		iTween.MoveTo( GameObject.Find("oilBottle"), iTween.Hash("x", -3.98f, "speed", 10.0f, "easetype", iTween.EaseType.linear, "islocal", true));
		GameManager.Instance.ItemsCount = 21;
	}

}
