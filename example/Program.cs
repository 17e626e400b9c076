// Starts the game: does the engine's part for the first two scenes, as their scene files would, and
// no more. It opens the title screen, taps Play, and runs through the loading screen into Scene1 until
// the train has arrived. Everything it prints comes from the game's scripts running on the stand-ins.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    private static main_script title;
    private static GameObject bgSound;

    public static void Main()
    {
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            Console.WriteLine("scene loaded: " + scene.name);
            if (scene.name == "Main")
            {
                title = new GameObject("title").AddComponent<main_script>();
                title.close_eyes = new GameObject("close_eyes");
                bgSound = new GameObject("bgSound");
                bgSound.AddComponent<BgSoundScript>();
                bgSound.AddComponent<AudioSource>().Play();
            }
            else if (scene.name == "LoadingScene")
            {
                LoadingScene loading = new GameObject("loading").AddComponent<LoadingScene>();
                loading.LoadingBar = new GameObject("bar").AddComponent<Image>();
                loading.percentageText = new GameObject("percentage").AddComponent<Text>();
            }
            else if (scene.name == "Scene1")
            {
                new GameObject("train").transform.localPosition = new Vector3(-8f, -1f, 0f);
                new GameObject("scene1").AddComponent<main1>();
            }
        };

        SceneManager.LoadScene("Main");
        Engine.Run(3f);
        Console.WriteLine("tap Play");
        title.btnPlayF();
        // About 5 s of loading screen, 1 s before the train starts, then its 2.7 s drive in.
        Engine.Run(10f);

        Console.WriteLine("now in " + SceneManager.GetActiveScene().name);
        Console.WriteLine("train at x " + GameObject.Find("train").transform.position.x.ToString("0.00"));
        Console.WriteLine("bgSound still there: " + (GameObject.Find("bgSound") == bgSound) + ", playing: " + bgSound.GetComponent<AudioSource>().isPlaying);
    }
}
