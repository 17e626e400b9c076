/*
 * Watches GameManager's used1 to used4 flags every frame. Start clears the flags and starts btnOn1
 * blinking. Update plays the tool22 move once used1 and used2 are both set. The click handlers
 * each disable a button after one use, func1 restarts the blink, and btnPlayF moves on to scene
 * 11.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene10 : MonoBehaviour {
    public Button btn1;
    public Button btn2;
    public Button btn10;
    // Use this for initialization
    void Start () {
        Camera.main.aspect = 1.5f;
        GameManager.Instance.p1 = false;
        StartCoroutine("btnOnBlink");
        GameManager.Instance.ItemsCount = 0;
        GameManager.Instance.used1 = false;
        GameManager.Instance.used2 = false;
        GameManager.Instance.used3 = false;
        GameManager.Instance.used4 = false;
    }

    IEnumerator btnOnBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        // Restarting by name rather than by IEnumerator keeps each new cycle reachable by
        // StopCoroutine("btnOnBlink") in func1.
        StartCoroutine("btnOnBlink");
    }

    // Update is called once per frame
    void Update () {
        if (GameManager.Instance.used1==true && GameManager.Instance.used2==true )
        {
            // Clearing both flags first makes this branch fire once each time the pair is set,
            // instead of restarting the tween every frame.
            GameManager.Instance.used1 = false;
            GameManager.Instance.used2 = false;
            iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -4.08f, "speed", 8f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
            anim.scene1_main.spriteTrue("bold1");
            anim.scene1_main.spriteTrue("bold2");
        }
        else
        {
            // used3 and used4 are cleared here with no other effect, and only in frames where the
            // used1 and used2 pair is not complete.
            if (GameManager.Instance.used3 == true && GameManager.Instance.used4 == true)
            {
                GameManager.Instance.used3 = false;
                GameManager.Instance.used4 = false;
            }
        }
        }

    public void btn1F()
    {
        Debug.Log("funcin");
        // Disabling the Button component stops later clicks from reaching this handler.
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
        // Marking bgSound as DontDestroyOnLoad carries the object from this scene into the next.
        DontDestroyOnLoad(GameObject.Find("bgSound"));
        LoadingScene.SceneNumber = 11;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    public void func1()
    {
        // Stopping before starting resets the 1.2 s cycle and keeps a second loop from running
        // beside the first.
        StopCoroutine("btnOnBlink");
        StartCoroutine("btnOnBlink");
        anim.scene1_main.boxTrue("btnOn1");
        anim.scene1_main.spriteTrue("btnOn1");
        anim.scene1_main.boxTrue("wheel22Stand");
        anim.scene1_main.spriteTrue("wheel22Stand");
        anim.scene1_main.boxTrue("wheel11Stand");
        anim.scene1_main.spriteTrue("wheel11Stand");
    }
}
