using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The host's part, as a scene file and the engine would do it: makes the objects that carry the
/// scripts, sends the taps, drags and trigger contacts, and runs the frame loop.
/// </summary>
static class Host
{
    private static StringWriter log = new StringWriter();

    public static void Fresh()
    {
        Engine.Reset();
        log = new StringWriter();
        Console.SetOut(log);
    }

    public static int Logged(string text) => log.ToString().Split('\n').Count(line => line.Contains(text));

    public static void Run(float seconds) => Engine.Run(seconds);

    /// <summary>
    /// Runs frame by frame until the condition holds, for that long at the most.
    /// </summary>
    public static bool Until(Func<bool> condition, float seconds)
    {
        for (float waited = 0f; !condition() && waited < seconds; waited += Time.deltaTime)
        {
            Engine.Run(Time.deltaTime);
        }
        return condition();
    }

    public static GameObject Obj(string name, string tag = "Untagged")
    {
        GameObject gameObject = GameObject.Find(name);
        gameObject.tag = tag;
        return gameObject;
    }

    public static T Add<T>(string name) where T : Component, new() => GameObject.Find(name).AddComponent<T>();

    /// <summary>
    /// Parts the player can pick up.
    /// </summary>
    public static void Parts(string tag, params string[] names)
    {
        foreach (string name in names)
        {
            Obj(name, tag).AddComponent<Drag>();
        }
    }

    /// <summary>
    /// A sprite hidden at start, with its collider off.
    /// </summary>
    public static void Hide(params string[] names)
    {
        foreach (string name in names)
        {
            Sprite(name).enabled = false;
            Box(name).enabled = false;
        }
    }

    public static SpriteRenderer Sprite(string name) => GameObject.Find(name).GetComponent<SpriteRenderer>();
    public static BoxCollider Box(string name) => GameObject.Find(name).GetComponent<BoxCollider>();
    public static AudioSource Sound(string name) => GameObject.Find(name).GetComponent<AudioSource>();
    public static ParticleSystem Particles(string name) => GameObject.Find(name).GetComponent<ParticleSystem>();
    public static bool Animated(string name) => GameObject.Find(name).GetComponent<Animator>().enabled;
    public static Vector3 At(string name) => GameObject.Find(name).transform.localPosition;
    public static float Angle(string name) => GameObject.Find(name).transform.eulerAngles.z;

    /// <summary>
    /// Picks the part up and lets it touch the trigger, then runs on.
    /// </summary>
    public static void Drop(string part, string target, float seconds)
    {
        GameObject.Find(part).SendMessage("OnMouseDown");
        Touch(part, target);
        Run(seconds);
    }

    public static void Touch(string part, string target)
    {
        GameObject.Find(target).SendMessage("OnTriggerEnter", GameObject.Find(part).GetComponent<BoxCollider>());
    }

    /// <summary>
    /// The loading screen as its scene file holds it, set to open that number.
    /// </summary>
    public static LoadingScene Loading(int sceneNumber)
    {
        Fresh();
        LoadingScene.SceneNumber = sceneNumber;
        return Loading();
    }

    /// <summary>
    /// The loading screen as its scene file holds it, opening the number the last scene set.
    /// </summary>
    public static LoadingScene Loading()
    {
        LoadingScene loading = Add<LoadingScene>("loading");
        loading.LoadingBar = Add<Image>("bar");
        loading.percentageText = Add<Text>("percentage");
        return loading;
    }

    /// <summary>
    /// Taps Play: the number for the loading screen is set and the loading screen opens next frame.
    /// </summary>
    public static void Play(Action btnPlayF, int sceneNumber, bool musicKept = false)
    {
        GameObject bgSound = GameObject.Find("bgSound");
        btnPlayF();
        Assert.Equal(sceneNumber, LoadingScene.SceneNumber);
        Run(Time.deltaTime);
        Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
        if (musicKept)
        {
            Assert.Same(bgSound, GameObject.Find("bgSound"));
        }
    }
}
