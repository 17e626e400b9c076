/*
 * Runs the animated opening screen. Start shows a top banner, fixes the camera aspect and resets
 * two GameManager counters, then waits one second before sliding the train into place while its
 * tyres and wheels spin on endless loops. When the train's move ends, iTween calls comp, which
 * pauses five of the tyre tweens. btnPlayF hands the loading scene number 2.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class main1 : MonoBehaviour {
    public GameObject close_eyes;
    public GameObject close_eyes1;
    public Button btnPlay;
    public Button rateUs1;
    public Button moreFun1;

    // Use this for initialization
    IEnumerator Start () {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Top);
        // Aspect is width over height, so 1.5 renders a 3:2 view whatever the window shape.
        Camera.main.aspect = 1.5f;
        GameManager.Instance.countForNextScene = 0;
        GameManager.Instance.nextCount = 0;

        yield return new WaitForSeconds(1f);
        // OnComplete names a method that iTween calls by message on OnCompleteTarget, so renaming
        // comp breaks the link without a compile error.
        iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 2.7f, "speed", 4f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "comp", "OnCompleteTarget", gameObject));
        // Each looped RotateBy repeats its -45 z turn for as long as the object exists; of these,
        // only the five tyres named in comp are ever paused.
        iTween.RotateBy(GameObject.Find("tyre"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("tyre (1)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("tyre1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("tyre (2)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("tyre (3)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("tyre (4)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150f));
        iTween.RotateBy(GameObject.Find("wheel1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f  ));
        iTween.RotateBy(GameObject.Find("wheel2"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f));
    }

    // Update is called once per frame
    void Update () {

    }

    public void btnPlayF()
    {
        LoadingScene.SceneNumber = 2;
        // LoadScene takes effect at the end of the frame, so Gud and click4 can still be found
        // below.
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

    public void comp()
    {
        iTween.Pause(GameObject.Find("tyre"));
        iTween.Pause(GameObject.Find("tyre (1)"));
        iTween.Pause(GameObject.Find("tyre (2)"));
        iTween.Pause(GameObject.Find("tyre (3)"));
        iTween.Pause(GameObject.Find("tyre (4)"));
    }
}
