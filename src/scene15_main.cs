/*
 * Shows a top banner, then slides the bottle to local x 3.15. When the move finishes, iTween calls
 * showHand, which reveals the hand1 sprite. next brings in the button and plays the cheer effects,
 * and btnPlayF loads LoadingScene with scene number 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class scene15_main : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TopCenter);

        Camera.main.aspect = 1.5f;
        // OnComplete calls showHand by name on this object when the bottle arrives.
        iTween.MoveTo(GameObject.Find("bottle"),iTween.Hash("x",3.15f,"speed",2f,"easetype",iTween.EaseType.linear,"islocal",true,"OnComplete","showHand","OnCompleteTarget",this.gameObject)); 
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void showHand(){
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
    }

    /// <summary>
    /// Nothing in this class calls next, so it must be wired up from outside.
    /// </summary>
    public void next(){
        iTween.MoveTo(GameObject.Find("Button14"),iTween.Hash("y",-2.21f,"easetype",iTween.EaseType.easeInBounce,"time",1,"speed",2f));
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
    }

    public void btnPlayF(){
        // Scene number 7 tells LoadingScene which scene to open next.
        LoadingScene.SceneNumber = 7;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }
}
