using UnityEngine;

public class BgSoundScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Survives scene loads so the music plays on without restarting.
        DontDestroyOnLoad(gameObject); // object from all scenes
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
