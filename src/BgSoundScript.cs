using UnityEngine;

public class BgSoundScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Survives scene loads so the music plays on without restarting. The copy that the title
        // scene brings again on a return goes, so only the first one plays.
        if (FindObjectsOfType<BgSoundScript>().Length > 1)
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject); // object from all scenes
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
