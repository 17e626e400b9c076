/*
 * Plays the closing scene: an ad banner, a sticker picked by GameManager.Instance.stickerCount,
 * spinning wheels, and looping boat and duck motion. When the engine33 move finishes, iTween calls
 * next, which brings in the button and plays the cheer effects. btnPlayF loads LoadingScene with
 * scene number 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using anim;

public class scene14_main : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
 
        Camera.main.aspect = 1.5f;
        // Only counts 1 to 5 show a sticker. Zero or any other value shows none.
        if(GameManager.Instance.stickerCount == 1){
                scene1_main.spriteTrue("stickers1");
            }else if(GameManager.Instance.stickerCount == 2){
                scene1_main.spriteTrue("stickers2");
            }else if(GameManager.Instance.stickerCount == 3){
                scene1_main.spriteTrue("stickers3");
            }else if(GameManager.Instance.stickerCount == 4){
                scene1_main.spriteTrue("stickers4");
            }else if(GameManager.Instance.stickerCount == 5){
                scene1_main.spriteTrue("stickers5");
            }
        
        iTween.RotateBy(GameObject.Find("wheel1"),iTween.Hash("z",-45f,"speed",150f,"easetype",iTween.EaseType.linear,"islocal",true));
        iTween.RotateBy(GameObject.Find("wheel2"),iTween.Hash("z",-45f,"speed",150f,"easetype",iTween.EaseType.linear,"islocal",true));
        // OnComplete calls next by name on this object once engine33 reaches local x 10.
        iTween.MoveTo(GameObject.Find("engine33"),iTween.Hash("x",10f,"speed",3f,"easetype",iTween.EaseType.linear,"islocal",true,"OnComplete","next","OnCompleteTarget",this.gameObject));
        // The boat and duck move in opposite directions. With LoopType.loop, each one jumps back
        // to its start and repeats forever.
        iTween.MoveTo(GameObject.Find("boat"),iTween.Hash("x",5f,"speed",0.5f,"easetype",iTween.EaseType.linear,"islocal",true,"looptype",iTween.LoopType.loop));
        iTween.MoveTo(GameObject.Find("duck"),iTween.Hash("x",-5f,"speed",0.5f,"easetype",iTween.EaseType.linear,"islocal",true,"looptype",iTween.LoopType.loop));

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void next(){
        // No "islocal" is given, so Button14 moves to world y -2.21.
        iTween.MoveTo(GameObject.Find("Button14"),iTween.Hash("y",-2.21f,"easetype",iTween.EaseType.easeInBounce,"time",1,"speed",2f));
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
    }

    public void btnPlayF(){
        // Scene number 0 sends LoadingScene back to the first scene.
        LoadingScene.SceneNumber = 0;
        SceneManager.LoadScene("LoadingScene");
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("click4").GetComponent<AudioSource>().Play();
    }
}
