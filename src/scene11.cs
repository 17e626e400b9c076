/*
 * Runs a two-phase bubble sequence driven by GameManager's used1 to used6 flags. Start sets all
 * six true, so Update does nothing until a flag is cleared. A cleared used1, used2 or used3 fades
 * bubble1, bubble2 or bubble3 in, and a cleared used4, used5 or used6 fades the same bubble out.
 * When a phase's three flags are all true again, Update ends that phase's effects, sets nextCount
 * and schedules Comp2 one second later; Comp2 stops sounds, moves objects and starts btnOn2
 * blinking. btnPlayF moves on to scene 12.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene11 : MonoBehaviour {
    public Button btn1;
    public Button btn2;

    void Start () {
        Camera.main.aspect = 1.5f;
        GameManager.Instance.used1 = true;
        GameManager.Instance.used2 = true;
        GameManager.Instance.used3 = true;
        GameManager.Instance.used4 = true;
        GameManager.Instance.used5 = true;
        GameManager.Instance.used6 = true;
        // nextCount starts at 0 here; Update raises it to 1 when the first phase ends and to 2
        // when the second ends.
        GameManager.Instance.nextCount = 0;
        GameManager.Instance.p1 = false;
        // Started from an IEnumerator rather than a string, so StopCoroutine("btnOnBlink") would
        // not stop this loop.
        StartCoroutine(btnOnBlink());
        GameManager.Instance.ItemsCount = 0;
    }

    /// <summary>
    /// Blinks btnOn1 every 1.2 seconds: 1 s at full white, 0.2 s at 20% grey, then a new copy of
    /// itself.
    /// </summary>
    IEnumerator btnOnBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine(btnOnBlink());
    }

    void Update () {
        // Phase one, per bubble: while the flag is false, alpha rises by 0.001 each frame and the
        // colour is forced to white. A bubble starting at 0 needs about 1000 frames, roughly 17 s
        // at 60 fps, because the step is per frame and not scaled by time.
        if (GameManager.Instance.used1 == false)
        {
            GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color.a + 0.001f);
            if (GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color.a >= 1f)
            {
                // Setting the flag ends this bubble's fade. Each branch sets its own flag before
                // testing the trio while later flags are still false, so within one frame only the
                // branch that completes the set schedules Comp2.
                GameManager.Instance.used1 = true;
                if (GameManager.Instance.used1 == true && GameManager.Instance.used2 == true && GameManager.Instance.used3 == true)
                {
                    iTween.Pause(GameObject.Find("standSponch"));
                    // Pausing standSponch's tween and disabling StandSoap's Animator freeze both
                    // where they are.
                    GameObject.Find("StandSoap").GetComponent<Animator>().enabled = false;
                    GameManager.Instance.nextCount = 1;
                    // Invoke looks Comp2 up by name, so renaming it breaks this call without a
                    // compile error.
                    Invoke("Comp2", 1f);
                }
            }
        }

        if (GameManager.Instance.used2 == false)
        {
            GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color.a+ 0.001f);
            if (GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color.a >= 1f)
            {
                GameManager.Instance.used2 = true;
                if (GameManager.Instance.used1 == true && GameManager.Instance.used2 == true && GameManager.Instance.used3 == true)
                {
                    iTween.Pause(GameObject.Find("standSponch"));
                    GameObject.Find("StandSoap").GetComponent<Animator>().enabled = false;
                    GameManager.Instance.nextCount = 1;
                    Invoke("Comp2", 1f);
                }
            }
        }
        if (GameManager.Instance.used3 == false)
        {
            GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color.a+ 0.001f);
            if (GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color.a >= 1f)
            {
                GameManager.Instance.used3 = true;
                // Here nextCount becomes 1 as soon as bubble3 is full, whether or not the other
                // two bubbles are.
                GameManager.Instance.nextCount = 1;
                if (GameManager.Instance.used1 == true && GameManager.Instance.used2 == true && GameManager.Instance.used3 == true)
                {
                    iTween.Pause(GameObject.Find("standSponch"));
                    GameObject.Find("StandSoap").GetComponent<Animator>().enabled = false;
                    Invoke("Comp2", 1f);
                }
            }
        }

        // second phase
        if (GameManager.Instance.used4== false)
        {
            Debug.Log("in2" + GameManager.Instance.used4);
            // Phase two runs in reverse: alpha falls by 0.001 per frame until it reaches 0, about
            // 1000 frames from full.
            GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color.a - 0.001f);
            if (GameObject.Find("bubble1").GetComponent<SpriteRenderer>().color.a <= 0f)
            {
                GameManager.Instance.used4 = true;
                Debug.Log("in3" );
                if (GameManager.Instance.used4 == true && GameManager.Instance.used5 == true && GameManager.Instance.used6 == true)
                {
                    // Ending phase two halts the shower animation and both particle systems, then
                    // slides the shower off to the left.
                    GameObject.Find("shower").GetComponent<Animator>().enabled = false;
                    GameObject.Find("showerParticle").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("showerParticle1").GetComponent<ParticleSystem>().Stop();
                    GameManager.Instance.nextCount = 2;
                    iTween.MoveTo(GameObject.Find("shower"), iTween.Hash("x", -11f, "speed", 10f, "easetype", iTween.EaseType.linear, "islocal", true));
                    Invoke("Comp2", 1f);
                }
            }
        }
        if (GameManager.Instance.used5 == false)
        {
            GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color.a - 0.001f);
            if (GameObject.Find("bubble2").GetComponent<SpriteRenderer>().color.a <= 0f)
            {
                GameManager.Instance.used5 = true;
                if (GameManager.Instance.used4 == true && GameManager.Instance.used5 == true && GameManager.Instance.used6 == true)
                {
                    GameObject.Find("shower").GetComponent<Animator>().enabled = false;
                    GameObject.Find("showerParticle").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("showerParticle1").GetComponent<ParticleSystem>().Stop();
                    GameManager.Instance.nextCount = 2;
                    // This branch and the used6 branch send the shower to x -11.13 at speed 100,
                    // while the used4 branch sends it to -11 at speed 10, so where it stops
                    // depends on which bubble empties last.
                    iTween.MoveTo(GameObject.Find("shower"), iTween.Hash("x", -11.13f, "speed", 100f, "easetype", iTween.EaseType.linear, "islocal", true));
                    Invoke("Comp2", 1f);
                }
            }
        }
        if (GameManager.Instance.used6 == false)
        {
            Debug.Log("in7" + GameManager.Instance.used4);
            GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color.a - 0.001f);
            if (GameObject.Find("bubble3").GetComponent<SpriteRenderer>().color.a <= 0f)
            {

                GameManager.Instance.used6 = true;
            Debug.Log("in8");
                if (GameManager.Instance.used4 == true && GameManager.Instance.used5 == true && GameManager.Instance.used6 == true)
                {
                    GameObject.Find("shower").GetComponent<Animator>().enabled = false;
                    GameObject.Find("showerParticle").GetComponent<ParticleSystem>().Stop();
                    GameObject.Find("showerParticle1").GetComponent<ParticleSystem>().Stop();
                    GameManager.Instance.nextCount = 2;
                    iTween.MoveTo(GameObject.Find("shower"), iTween.Hash("x", -11.13f, "speed", 100f, "easetype", iTween.EaseType.linear, "islocal", true));
                    Invoke("Comp2", 1f);
                }
            }
        }
    }

    public void btnPlayF()
    {
        DontDestroyOnLoad(GameObject.Find("bgSound"));
        // The loading scene is told to open scene 12.
        LoadingScene.SceneNumber = 12;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    /// <summary>
    /// Invoked once per finished phase, so Comp2 can run twice in one visit.
    /// </summary>
    public void Comp2()
    {
        GameObject.Find("drill machine").GetComponent<AudioSource>().Stop();
        GameObject.Find("spray").GetComponent<AudioSource>().Stop();
        GameObject.Find("machineMove").GetComponent<AudioSource>().Stop();
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("standSponch"), iTween.Hash("y", -5f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(GameObject.Find("buttons"), iTween.Hash("y", 2.71f, "speed", 10f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
        anim.scene1_main.spriteTrue("btnOn22");
        anim.scene1_main.boxTrue("btnOn2");

        // Stopping by name first keeps a second Comp2 call from leaving two btnOn2 loops running.
        // This works because btnOn2Blink also restarts itself by name.
        StopCoroutine("btnOn2Blink");
        StartCoroutine("btnOn2Blink");
    }

    IEnumerator btnOn2Blink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn2").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        StartCoroutine("btnOn2Blink");

    }
}
