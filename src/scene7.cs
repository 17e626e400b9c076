/*
 * Drives a scene where two buttons each bring in one of two tools in turn. A tap disables its
 * button and starts an iTween move. iTween calls the named OnComplete method on this object, and
 * that method starts a coroutine. The coroutine plays the hit effect and sound, animates, moves
 * the tool off to local x -10.33 and re-enables a button. btnCount1 and btnCount2 pick the first
 * or second tool for each button. The last Rynch2 run ends the round and slides Button1 in, and
 * btnPlayF then goes on through the loading scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using anim;
public class scene7 : MonoBehaviour {

    public Button btn1, btn2;
    /// <summary>
    /// 0 sends "hammer", 1 sends "hammer2"; these counters are set only inside the coroutines,
    /// after a tool has arrived.
    /// </summary>
    public int btnCount1;
    public int btnCount2;
	// Use this for initialization
	void Start () {
        // Moves "engine" to local y 6.17 at speed 5 when the scene opens.
        iTween.MoveTo(GameObject.Find("engine"), iTween.Hash("y", 6.17f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));
        Camera.main.aspect = 1.5f;
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Top);
        GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
        scene1_main.moveRobotFrame("Stand2", 4.41f, 1.6f, 5.0f);
        GameManager.Instance.p1 = false;
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    public void btn1F()
    {
        Debug.Log("funcin");
        // Disabled at once so a second tap during the move cannot start another tween; a coroutine
        // turns it back on.
        GameObject.Find("btnOn11").GetComponent<Button>().enabled = false;
        scene1_main.spritefalse("btnOn1");
        // With any count other than 0 or 1, the tap only disables the button and plays the click.
        if (btnCount1 == 0)
        {
            Debug.Log("funcin2");
            // iTween finds the callback by name on OnCompleteTarget, so the "hammer1Anim" string
            // must match the method name.
            iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -2.33f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "hammer1Anim", "OnCompleteTarget", this.gameObject));
        }
        else if (btnCount1 == 1)
            iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", 1.83f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "hammer2Anim", "OnCompleteTarget", this.gameObject));

        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    public void btn2F()
    {
        GameObject.Find("btnOn22").GetComponent<Button>().enabled = false;
        scene1_main.spritefalse("btnOn2");
        if (btnCount2 == 0)
        {
            // Same pattern for button 2: Rynch1 moves to x -0.88, and Rynch2 on the next tap moves
            // to x 0.54; each then calls its callback.
            iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -0.88f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "r1Anim", "OnCompleteTarget", this.gameObject));
        }
        else if (btnCount2 == 1)
            iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", 0.54f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "r2Anim", "OnCompleteTarget", this.gameObject));

        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Public so iTween can reach it by name. This and the other three callbacks all set the
    /// "hammer" animation before starting their own coroutine.
    /// </summary>
    public void hammer1Anim()
    {
        scene1_main.animTrue("hammer");
        StartCoroutine(hammer1AnimCo());
    }

    public void hammer2Anim()
    {
        scene1_main.animTrue("hammer");
        StartCoroutine(hammer2AnimCo());
    }

    public void r1Anim()
    {
        scene1_main.animTrue("hammer");
        StartCoroutine(r1AnimCo());

    }

    public void r2Anim()
    {
        scene1_main.animTrue("hammer");
        StartCoroutine(r2AnimCo());
    }

    /// <summary>
    /// Takes about 4 s: hit, 2 s, animFalse, 1 s, hammer leaves to x -10.33, 1 s, button 1
    /// returns. Setting btnCount1 to 1 makes the next tap send hammer2.
    /// </summary>
    IEnumerator hammer1AnimCo()
    {
        scene1_main.spritefalse("btnOn1");
        btnCount1 = 1;
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
        scene1_main.animFalse("hammer");
        yield return new WaitForSeconds(1f);
        iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -10.33f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));
        yield return new WaitForSeconds(1f);
        scene1_main.spriteTrue("btnOn1");
        GameObject.Find("btnOn11").GetComponent<Button>().enabled = true;
    }

    IEnumerator hammer2AnimCo()
    {
        scene1_main.spritefalse("btnOn1");
        // Setting 1 again keeps button 1 on hammer2. This run ends by showing and enabling button
        // 2, not button 1, which passes play to the second button.
        btnCount1 = 1;
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
        // About 7 s in all: 2 s, start the hammer2 animation, 4 s, move it off and stop it, 1 s,
        // then the button handover.
        scene1_main.animTrue("hammer2");
        yield return new WaitForSeconds(4f);
        iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", -10.33f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));
        scene1_main.animFalse("hammer2");
        yield return new WaitForSeconds(1f);
        scene1_main.spritefalse("btnOn1");
        scene1_main.spriteTrue("btnOn2");
        GameObject.Find("btnOn22").GetComponent<Button>().enabled = true;

    }

    IEnumerator r1AnimCo()
    {
        scene1_main.spritefalse("btnOn2");
        // The next tap on button 2 sends Rynch2.
        btnCount2 = 1;
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
        scene1_main.animTrue("Rynch1");
        // item_18 swings ping-pong toward z -45 while Rynch1 works, and is paused 4 s later.
        iTween.RotateTo(GameObject.Find("item_18"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150f));
        yield return new WaitForSeconds(4f);
        iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -10.33f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));
        scene1_main.animFalse("Rynch1");
        iTween.Pause(GameObject.Find("item_18"));
        yield return new WaitForSeconds(1f); 
        scene1_main.spriteTrue("btnOn2");
        GameObject.Find("btnOn22").GetComponent<Button>().enabled = true;
    }

    /// <summary>
    /// Leaves btnCount2 and button 2 as they are. It ends the round with the "Gud" particles and
    /// "kids" sound, then slides Button1 to local y -2.21, with btnOn1Func named as its callback.
    /// </summary>
    IEnumerator r2AnimCo()
    {
        scene1_main.spritefalse("btnOn2");
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(2f);
        scene1_main.animTrue("Rynch2");
        iTween.RotateTo(GameObject.Find("item_19"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150f));
        yield return new WaitForSeconds(4f);
        iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", -10.33f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true));
        scene1_main.animFalse("Rynch2");
        iTween.Pause(GameObject.Find("item_19"));
        yield return new WaitForSeconds(1f);
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("Button1"), iTween.Hash("y", -2.21f, "easetype", iTween.EaseType.easeInOutQuint, "time", 1, "speed", 50, "OnComplete", "btnOn1Func", "OnCompleteTarget", this.gameObject));

    }

    public void btnPlayF()
    {
        // 5 makes the loading scene call ShowInterstitial at 80 percent and then load "Scene2".
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
        // Scene loading in Single mode finishes on a later frame, so these effects still play
        // before the scene is replaced.
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }


}
