using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scene12_next : MonoBehaviour
{
    public Button btn12;

    // Start is called before the first frame update
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.MR);
        Camera.main.aspect = 1.5f;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void btnPlayF()
    {
        // Keeps the music object alive across the scene load so playback does not stop while the
        // next level loads.
        DontDestroyOnLoad(GameObject.Find("bgSound"));
        // Must be set before loading, since the loading scene reads this value to pick the next
        // level.
        LoadingScene.SceneNumber = 13;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }
}
