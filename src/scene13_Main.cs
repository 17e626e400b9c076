/*
 * Drives a five-slot fill sequence on a scene with a machine. Start sets all five GameManager
 * flags used1 to used5 to true, so Update does nothing until other code clears one of them. For
 * the lowest-numbered flag that is false, Update grows that slot's image fill each frame. When the
 * image is full, Update sets the flag, calls scene1_main.spriteTrue with the matching sticker
 * name, hides the image and schedules m1 to run after 0.1 seconds. btnPlayF moves on through
 * LoadingScene with scene number 14.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using anim;

public class scene13_main : MonoBehaviour
{
    public Button btn13;
    // Start is called before the first frame update
    void Start()
    {
        GameManager.Instance.used1 = true;
        GameManager.Instance.used2 = true;
        GameManager.Instance.used3 = true;
        GameManager.Instance.used4 = true;
        GameManager.Instance.used5 = true;
        Camera.main.aspect = 1.5f;
    }

    // Update is called once per frame
    void Update()
    {
        // The else-if chain handles only one slot per frame, lowest number first. If used1 and
        // used3 are both false, Image3 starts filling only after Image1 is full.
        if(GameManager.Instance.used1 != true){
            // The fill grows by 0.01 per frame, so going from 0 to full takes about 100 frames.
            // The real time depends on the frame rate.
            GameObject.Find("Image1").GetComponent<Image>().fillAmount += 0.01f;
            if(GameObject.Find("Image1").GetComponent<Image>().fillAmount >= 1){
                Debug.Log("filled");
                // The flag is set before the image is deactivated. After SetActive(false),
                // GameObject.Find can no longer find Image1, so this branch must not run again.
                GameManager.Instance.used1 = true;
                scene1_main.spriteTrue("stickers1");
                GameObject.Find("Image1").SetActive(false);
                
                // Invoke runs m1 by name after 0.1 seconds. Renaming m1 would silently break this
                // call.
                Invoke("m1",0.1f);
            }
        }else if(GameManager.Instance.used2 != true){
             GameObject.Find("Image2").GetComponent<Image>().fillAmount += 0.01f;
            if(GameObject.Find("Image2").GetComponent<Image>().fillAmount >= 1){
                Debug.Log("filled");
                GameManager.Instance.used2 = true;
                scene1_main.spriteTrue("stickers2");
                GameObject.Find("Image2").SetActive(false);
                
                 Invoke("m1",0.1f);
            }
        }else if(GameManager.Instance.used3 != true){
             GameObject.Find("Image3").GetComponent<Image>().fillAmount += 0.01f;
            if(GameObject.Find("Image3").GetComponent<Image>().fillAmount >= 1){
                Debug.Log("filled");
                GameManager.Instance.used3 = true;
                scene1_main.spriteTrue("stickers3");
                GameObject.Find("Image3").SetActive(false);
                
                 Invoke("m1",0.1f);
            }
        }else if(GameManager.Instance.used4 != true){
             GameObject.Find("Image4").GetComponent<Image>().fillAmount += 0.01f;
            if(GameObject.Find("Image4").GetComponent<Image>().fillAmount >= 1){
                Debug.Log("filled");
                GameManager.Instance.used4 = true;
                scene1_main.spriteTrue("stickers4");
                GameObject.Find("Image4").SetActive(false);
                Invoke("m1",0.1f);
            }
        }else if(GameManager.Instance.used5 != true){
             GameObject.Find("Image5").GetComponent<Image>().fillAmount += 0.01f;
            if(GameObject.Find("Image5").GetComponent<Image>().fillAmount >= 1){
                Debug.Log("filled");
                GameManager.Instance.used5 = true;
                scene1_main.spriteTrue("stickers5");
                GameObject.Find("Image5").SetActive(false);
                Invoke("m1",0.1f);
            }
        }





    }

    public void m1(){
            scene1_main.animFalse("machine");
            // Moves the object named m1 to local y 10 at a constant speed of 5. This object is
            // unrelated to the method of the same name.
            iTween.MoveTo(GameObject.Find("m1"),iTween.Hash("y",10f,"speed",5f,"easetype",iTween.EaseType.linear,"islocal",true));
            scene1_main.boxTrue("leverOff");
            scene1_main.spriteTrue("hand2");

            GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
            GameObject.Find("kids").GetComponent<AudioSource>().Play();
            GameObject.Find("machineMove").GetComponent<AudioSource>().Stop();
    }

    public void btnPlayF(){
        // LoadingScene reads this number, so it must be set before the scene switch.
        LoadingScene.SceneNumber = 14;
        SceneManager.LoadScene("LoadingScene");
        // LoadScene finishes after the current frame, so these effects still play on this scene's
        // objects.
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }
}
