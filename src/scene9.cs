/*
 * Sets up a scene with a bottom banner, two endlessly spinning wheels and the robot placed at the
 * "Stand2" frame. Entering resets p1 and ItemsCount. The play button keeps the background sound
 * alive and goes to the loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using anim;
public class scene9 : MonoBehaviour {

    // Use this for initialization
    public Button btn9;
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);
        iTween.RotateBy(GameObject.Find("wheel1"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f));
        iTween.RotateBy(GameObject.Find("wheel2"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 300f));
        Camera.main.aspect = 1.5f;
        scene1_main.moveRobotFrame("Stand2", 4.41f, 1.99f, 5.0f);
        GameManager.Instance.p1 = false;
        // Same reset as the previous scene, so counts start at zero here too.
        GameManager.Instance.ItemsCount = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void btnPlayF()
    {
        // Keeps "bgSound" through the loading scene and the next one, so the music is not cut by
        // the Single-mode loads.
        DontDestroyOnLoad(GameObject.Find("bgSound"));
        // Opens "Scene10", with no ad.
        LoadingScene.SceneNumber = 10;
        SceneManager.LoadScene("LoadingScene", LoadSceneMode.Single);
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }

}
