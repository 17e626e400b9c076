/*
 * Runs each job of the game through its scripts with xUnit. A test builds the objects its scene
 * would hold through Host, steps the fixed 1/60 s frame loop, and asserts on positions, angles,
 * sprite and collider flags, sounds and log lines. Host's helpers rely on GameObject.Find making
 * any object the scene lacks, so a test names only the parts it places, hides or tags. Engine
 * state and the log are shared statics, so every test starts from Fresh, directly or through
 * Loading or Repair. Static fields of the game scripts are not touched by Fresh, so tests set the
 * ones they read. Most scene tests end with Play, which checks the loading-screen number and the
 * switch one frame later.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static Host;

/// <summary>
/// One test for each job of the game, run from the scripts its scene carries.
/// </summary>
public class JobTests
{
    [Fact]
    public void TitleScreenAnimatesAndPlayOpensTheLoadingScreen()
    {
        Fresh();
        // Add and Obj go through GameObject.Find, which makes any object the scene lacks, so only
        // the field the script is handed needs setting here.
        main_script title = Add<main_script>("title");
        title.close_eyes = Obj("close_eyes");
        GameObject bgSound = Obj("bgSound");
        bgSound.AddComponent<BgSoundScript>();
        // 1.5 s is 90 frames of 1/60 s. Start runs in the first of them.
        Run(1.5f);
        Assert.True(Animated("name"));
        Assert.Equal(-1.09f, At("play").y, 2);
        Assert.Equal(0f, Angle("play"));
        // Sprite adds a SpriteRenderer where close_eyes has none, and a new one starts enabled, so
        // false here means the script turned it off.
        Assert.False(Sprite("close_eyes").enabled);
        // Until steps one frame at a time for up to 1 s and returns the condition's last value, so
        // this passes as soon as the eyes show within that window.
        Assert.True(Until(() => Sprite("close_eyes").enabled, 1f));
        Run(0.8f);
        // The play button, at angle 0 at 1.5 s, must have turned by 2.3 to 3.3 s in, depending on
        // when the eyes showed.
        Assert.NotEqual(0f, Angle("play"));

        title.rateUs();
        title.moreFun();
        // OpenURL writes one line per call and Logged counts lines holding the text, so each of
        // the two calls must open an address with this prefix.
        Assert.Equal(2, Logged("Application.OpenURL: https://play.google.com/store/apps/details?id="));

        title.btnPlayF();
        // The click plays at once, before any frame runs; only the scene change waits.
        Assert.True(Sound("click").isPlaying);
        Assert.Equal(1, LoadingScene.SceneNumber);
        // LoadScene only sets the pending name. The switch happens at the end of this one frame,
        // when every object not marked kept leaves the scene.
        Run(Time.deltaTime);
        Assert.Equal("LoadingScene", SceneManager.GetActiveScene().name);
        // If bgSound had been swept, Find would have made a new object. Same therefore shows it
        // was marked kept.
        Assert.Same(bgSound, GameObject.Find("bgSound"));
    }

    [Fact]
    public void LoadingBarFillsShowsOneAdAndOpensTheScene()
    {
        LoadingScene loading = Loading(7);
        // loadNumber is static and Fresh leaves it alone, so it is read first and the test checks
        // a step of one.
        int loads = LoadingScene.loadNumber;
        Run(1f);
        // After 60 frames the bar stands at a fifth, and the text shows that share as a whole
        // percent, 0.2 as "20".
        Assert.Equal(0.2f, loading.LoadingBar.fillAmount, 3);
        Assert.Equal("20", loading.percentageText.text);
        Run(3.1f);
        Assert.Equal(1, Logged("interstitial ad asked for"));
        Run(1f);
        // By 5.1 s number 7 has opened Scene4. The count of every kind of ad is still one, so the
        // load asks for no second ad.
        Assert.Equal("Scene4", SceneManager.GetActiveScene().name);
        Assert.Equal(loads + 1, LoadingScene.loadNumber);
        Assert.Equal(1, Logged("ad asked for"));

        // A number with no scene loads nothing and stays at 100.
        loading = Loading(15);
        // Loading(15) ran Fresh, which empties the log and the pending load but leaves the active
        // scene as it was, so Scene4 below means no new load took effect.
        Run(6f);
        Assert.Equal("100", loading.percentageText.text);
        Assert.Equal("Scene4", SceneManager.GetActiveScene().name);
        Assert.Equal(0, Logged("ad asked for"));
    }

    [Fact]
    public void MusicGoesOnThroughSceneLoads()
    {
        Fresh();
        GameObject bgSound = Obj("bgSound");
        bgSound.AddComponent<BgSoundScript>();
        // The test starts the sound itself; the checks below show that the loads leave it playing.
        bgSound.GetComponent<AudioSource>().Play();
        GameObject other = Obj("other");
        // One frame lets BgSoundScript's Start run before any load.
        Run(Time.deltaTime);
        foreach (string scene in new[] { "Scene1", "Scene3" })
        {
            SceneManager.LoadScene(scene);
            Run(Time.deltaTime);
            Assert.Equal(scene, SceneManager.GetActiveScene().name);
            // Each load sweeps every object not kept, so Find returning the same object shows
            // bgSound was kept.
            Assert.Same(bgSound, GameObject.Find("bgSound"));
            Assert.True(bgSound.GetComponent<AudioSource>().isPlaying);
        }
        // other was not kept, so it left with the first load, and Find, seeing no object of that
        // name, made a new one.
        Assert.NotSame(other, GameObject.Find("other"));

        // Back at the title screen, its scene brings the music object again: the copy goes, the first plays on.
        SceneManager.LoadScene("Main");
        Run(Time.deltaTime);
        // A second bgSound with its own script and a playing sound; its Start runs in the next
        // frame.
        GameObject copy = new GameObject("bgSound");
        copy.AddComponent<BgSoundScript>();
        copy.GetComponent<AudioSource>().Play();
        Run(Time.deltaTime);
        // FindObjectsOfType counts only active objects, and Single demands that exactly one
        // BgSoundScript is left, on the first object.
        Assert.Same(bgSound, UnityEngine.Object.FindObjectsOfType<BgSoundScript>().Single().gameObject);
        Assert.True(bgSound.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void DraggedPartFollowsTheCursorAndGoesBack()
    {
        Fresh();
        // Hide adds hand1's sprite and collider and turns both off, so the press below must turn
        // the sprite on.
        Hide("hand1");
        Parts("items", "instrument");
        GameObject part = GameObject.Find("instrument");
        part.transform.position = new Vector3(1f, 1f, 0f);
        GameManager.Instance.p1 = true;
        // ScreenToWorldPoint maps (580, 320) to (1, 0), since 100 pixels right of the centre at
        // (480, 320) is one unit.
        Input.mousePosition = new Vector3(580f, 320f, 0f);
        part.SendMessage("OnMouseDown");
        Assert.True(Sprite("hand1").enabled);
        Assert.True(Sound("click").isPlaying);
        Assert.False(GameManager.Instance.p1);

        // (680, 420) maps to world (2, 1). The asserted (2, 2) is that point plus the (0, 1) gap
        // between the part at (1, 1) and the cursor at (1, 0) at the press.
        Input.mousePosition = new Vector3(680f, 420f, 0f);
        part.SendMessage("OnMouseDrag");
        Assert.Equal(2f, part.transform.position.x, 3);
        Assert.Equal(2f, part.transform.position.y, 3);
        Assert.True(Sound("rubing").isPlaying);

        part.SendMessage("OnMouseUp");
        // On release the part is back at (1, 1), where it was picked up.
        Assert.Equal(1f, part.transform.position.x, 3);
        Assert.Equal(1f, part.transform.position.y, 3);
    }

    [Fact]
    public void TrainTakesTwelveItemsAndDrivesOff()
    {
        Fresh();
        main1 scene = Add<main1>("scene1");
        Add<collider1>("colliderTrain");
        GameObject train = Obj("train");
        train.transform.position = new Vector3(-5f, 0f, 0f);
        Run(3.5f);
        // By 3.5 s the train has come in from x -5 to x 2.7.
        Assert.Equal(2.7f, train.transform.position.x, 3);
        float tyre = Angle("tyre");
        Run(0.5f);
        // Half a second more leaves the tyre's angle as it was, so the tyre no longer turns once
        // the train stands.
        Assert.Equal(tyre, Angle("tyre"));

        string[] items = Enumerable.Range(1, 12).Select(i => "item_" + i).ToArray();
        Parts("items", items);
        // Drop sends OnMouseDown to the item, then OnTriggerEnter with the item's BoxCollider to
        // colliderTrain, then runs a second.
        Drop("item_1", "colliderTrain", 1f);
        Assert.Same(train.transform, GameObject.Find("item_1").transform.parent);
        // At reads localPosition, so (-5.88, 0.04) is the item's place relative to the train it
        // now hangs from.
        Assert.Equal(-5.88f, At("item_1").x, 3);
        Assert.Equal(0.04f, At("item_1").y, 3);
        // A drop without a pick-up is ignored.
        Touch("item_2", "colliderTrain");
        Run(1f);
        Assert.Null(GameObject.Find("item_2").transform.parent);

        foreach (string item in items.Skip(1))
        {
            Drop(item, "colliderTrain", 1f);
        }
        Run(7f);
        Assert.Equal(-1.73f, At("Button1").y, 2);
        Assert.Equal(15.36f, train.transform.position.x, 2);
        // item_1's world x is the train's 15.36 plus its local -5.88, since Transform.position
        // adds the parent's position, so the item rides along.
        Assert.Equal(15.36f - 5.88f, GameObject.Find("item_1").transform.position.x, 2);
        Assert.NotEqual(tyre, Angle("tyre"));
        // Play taps the scene's Play, checks that number 2 is set, and runs one frame into the
        // loading screen.
        Play(scene.btnPlayF, 2);
    }

    [Fact]
    public void PaintingTheDotsLiftsEachFrameAndBringsTheButton()
    {
        Fresh();
        scene3_1_main scene = Add<scene3_1_main>("scene3_1");
        // btnOn1 starts hidden, and the scene must show both its sprite and its collider within a
        // second.
        Hide("btnOn1");
        Run(1f);
        Assert.True(Sprite("btnOn1").enabled);
        Assert.True(Box("btnOn1").enabled);
        // The red channel is compared exactly, so Until waits for 0.2 itself to be written.
        Assert.True(Until(() => Sprite("btnOn1").color.r == 0.2f, 1.5f));

        // Each frame has its own trigger object, its dots' tag and its dot count: 92, 35 and 32.
        foreach (var (frame, tag, dots) in new[] { ("frame1", "items", 92), ("frame2", "frame2dots", 35), ("frame3", "frame3dots", 32) })
        {
            Add<collider1>(frame + "Anim");
            for (int i = 1; i < dots; i++)
            {
                // Obj makes each dot with its tag, and its name is passed on to Touch.
                Touch(Obj(frame + "dot" + i, tag).name, frame + "Anim");
            }
            // All but the last dot leave the frame near y 0.9.
            Run(3f);
            Assert.InRange(At(frame).y, 0.88f, 0.91f);
            Touch(Obj(frame + "dot" + dots, tag).name, frame + "Anim");
            Run(3.5f);
            // The last dot lifts the frame to y 8.9 within 3.5 s.
            Assert.Equal(8.9f, At(frame).y, 2);
        }
        Run(1f);
        Assert.Equal(-1.73f, At("Button3_1").y, 2);
        Play(scene.btnPlayF, 3);
    }

    [Fact]
    public void CuttingThreeFramesBringsTheButton()
    {
        Fresh();
        Scene3 scene = Add<Scene3>("scene3");
        // The taps on btnOn1 and btnOff1 reach their scene3_button behaviours as OnMouseDown, and
        // colliderCutting's collider1 catches the tools.
        Add<scene3_button>("btnOn1");
        Add<scene3_button>("btnOff1");
        Add<collider1>("colliderCutting");
        Hide("btnOff1");
        Parts("tools", "tool1", "tool2", "tool3");
        Run(2f);
        for (int n = 1; n <= 3; n++)
        {
            GameObject.Find("btnOn1").SendMessage("OnMouseDown");
            Run(2f);
            Assert.Equal(0.02f, At("frame" + n).y, 2);
            Assert.Equal(-3.84f, At("tool" + n).x, 2);
            Drop("tool" + n, "colliderCutting", 0.5f);
            if (n == 1)
            {
                // A second tool while one cuts is ignored.
                int cuts = GameManager.Instance.nextCount;
                Touch("tool2", "colliderCutting");
                Run(0.5f);
                Assert.Equal(cuts, GameManager.Instance.nextCount);
            }
            // By the check, the first round has run 20 s since its drop and the others 10.5 s.
            Run(n == 1 ? 19f : 10f);
            Assert.True(Sprite("btnOff1").enabled);
            // cutted1 ends at x 0.76, the other two at -0.76.
            Assert.Equal(n == 1 ? 0.76f : -0.76f, At("cutted" + n).x, 2);
            GameObject.Find("btnOff1").SendMessage("OnMouseDown");
            Run(3f);
            Assert.Equal(10.77f, At("frame" + n).y, 2);
            // btnOn1's collider comes back on after the first two rounds only.
            Assert.Equal(n < 3, Box("btnOn1").enabled);
        }
        Assert.Equal(-1.73f, At("Button3").y, 2);
        // Number 4. musicKept also demands that the bgSound found before the tap is the one found
        // after the load.
        Play(scene.btnPlayF, 4, true);
    }

    [Fact]
    public void HammerAndWrenchRepairGoesInTurn()
    {
        scene7 scene = Repair<scene7>();
        Assert.Equal(-2.21f, At("Button1").y, 2);
        // Number 5.
        Play(scene.btnPlayF, 5);

        // Repair calls Fresh, so scene2 starts from an empty engine.
        Repair<scene2>();
        Assert.Equal(1.02f, At("key").y, 2);
        Assert.Equal(-3.98f, At("oilBottle").x, 2);
        Assert.Equal(21, GameManager.Instance.ItemsCount);
    }

    /// <summary>
    /// Taps the two buttons twice each, after the last step ends; each step re-arms only the next.
    /// </summary>
    private static T Repair<T>() where T : MonoBehaviour, new()
    {
        Fresh();
        T scene = Add<T>("repair");
        Button first = Add<Button>("btnOn11");
        Button second = Add<Button>("btnOn22");
        // The second button starts disabled. Each step must leave the buttons as its tuple gives.
        second.enabled = false;
        Run(1f);
        // Each tuple names the method sent, the tool that must end at x -10.33, and whether each
        // button is enabled 10 s later.
        foreach (var (tap, tool, firstAfter, secondAfter) in new[] { ("btn1F", "hammer", true, false), ("btn1F", "hammer2", false, true), ("btn2F", "Rynch1", false, true), ("btn2F", "Rynch2", false, false) })
        {
            // SendMessage finds btn1F or btn2F by name, with no argument, on each behaviour of the
            // object, here only the scene script.
            scene.gameObject.SendMessage(tap);
            // The tapped button is off at once, before any frame.
            Assert.False((tap == "btn1F" ? first : second).enabled);
            Run(10f);
            Assert.Equal(-10.33f, At(tool).x, 2);
            Assert.Equal(firstAfter, first.enabled);
            Assert.Equal(secondAfter, second.enabled);
        }
        Assert.True(Particles("Gud").isPlaying);
        return scene;
    }

    [Fact]
    public void BuildingTheEngineEndsWithTheOilAndButton1()
    {
        Fresh();
        main_2 scene = Add<main_2>("scene2");
        Add<collider1>("colliderEngine");
        string[] tools = { "hammer", "hammer2", "tool33", "tool22", "Rynch1" };
        string[] items = { "item_2", "item_3", "item_4", "item_5", "item_6", "item_7", "item_8", "item_9", "item_10", "item_11", "item_12", "item_14", "item_15", "item_16", "item_18", "item_19", "oilBottle" };
        Parts("toolsRepair", tools);
        Parts("items", items);
        // Only item_2 starts visible; each later item must be shown when it is offered.
        Hide(items.Skip(1).ToArray());
        Run(2f);
        string[] order = { "item_2", "item_3", "hammer", "hammer2", "item_4", "item_5", "item_6", "item_7", "item_8", "item_9", "item_10", "tool33", "item_11", "item_12", "item_14", "item_15", "item_16", "item_18", "tool22", "item_19", "Rynch1", "oilBottle" };
        // 21 drops, 6 s each, checking the part just dropped and the one offered next; the
        // oilBottle is dropped after the loop.
        for (int i = 0; i < order.Length - 1; i++)
        {
            Drop(order[i], "colliderEngine", 6f);
            string offered = order[i + 1];
            if (tools.Contains(order[i]))
            {
                // A dropped tool goes back to x -7; a dropped item hangs from the object named
                // engine.
                Assert.Equal(-7f, At(order[i]).x, 2);
            }
            else
            {
                Assert.Equal("engine", GameObject.Find(order[i]).transform.parent.name);
            }
            if (tools.Contains(offered))
            {
                // An offered tool comes up to y -0.24, the oilBottle comes in to x -3.98, and an
                // item has its sprite and collider turned on.
                Assert.Equal(-0.24f, At(offered).y, 2);
            }
            else if (offered == "oilBottle")
            {
                Assert.Equal(-3.98f, At(offered).x, 2);
            }
            else
            {
                Assert.True(Sprite(offered).enabled && Box(offered).enabled);
            }
        }
        Run(1f);
        Drop("oilBottle", "colliderEngine", 12f);
        // After 12 s the bottle has tilted to -10.7 and left for x -10, the key stands at y 10 and
        // the layer's y scale is 0.
        Assert.Equal(-10.7f, Angle("oilBottle"), 2);
        Assert.Equal(-10f, At("oilBottle").x, 2);
        Assert.Equal(10f, At("key").y, 2);
        Assert.Equal(0f, GameObject.Find("layer").transform.localScale.y, 2);
        Assert.Equal(-2.21f, At("Button1").y, 2);
        // Number 6.
        Play(scene.btnPlayF, 6);
    }

    [Fact]
    public void BuildingTheFrameRunsEachToolAndEndsAtItem19()
    {
        Fresh();
        Add<collider1>("colliderFrame");
        Parts("items", "item_1", "item_25", "item_23", "item_19");
        Parts("toolsRepair", "tool21", "tool22", "Rynch1", "Rynch2");
        Hide("item_3", "item_11", "item_111", "item_13", "btnOn1");
        // tool21 is put at x -10. After item_1's drop it must stand at (-3.81, -0.24).
        GameObject.Find("tool21").transform.localPosition = new Vector3(-10f, 0f, 0f);
        Drop("item_1", "colliderFrame", 3f);
        Assert.Equal(-3.81f, At("tool21").x, 2);
        Assert.Equal(-0.24f, At("tool21").y, 2);
        Assert.False(Sprite("item_3").enabled);
        Drop("tool21", "colliderFrame", 1.5f);
        Assert.True(Sound("hammers").isPlaying);
        // 1.5 s after tool21's drop its sound plays but item_3 is still hidden. 3 s later the tool
        // is back at x -7 and item_3 shows.
        Assert.False(Sprite("item_3").enabled);
        Run(3f);
        Assert.Equal(-7f, At("tool21").x, 2);
        Assert.True(Sprite("item_3").enabled);
        Drop("item_25", "colliderFrame", 4f);
        Assert.Equal(-0.24f, At("tool22").y, 2);
        Drop("tool22", "colliderFrame", 8f);
        Assert.Equal(-7f, At("tool22").x, 2);
        Assert.True(Sprite("item_11").enabled && Sprite("item_111").enabled);
        Drop("item_23", "colliderFrame", 4f);
        Drop("Rynch1", "colliderFrame", 5f);
        Assert.Equal(-7f, At("Rynch1").x, 2);
        Assert.Equal(-0.24f, At("Rynch2").y, 2);
        Drop("Rynch2", "colliderFrame", 6f);
        Assert.Equal(-7f, At("Rynch2").x, 2);
        Assert.True(Sprite("item_13").enabled);
        Drop("item_19", "colliderFrame", 3f);
        Assert.True(Sound("kids").isPlaying);
        // After item_19 the kids sound plays and btnOn1's collider is on.
        Assert.True(Box("btnOn1").enabled);
    }

    [Fact]
    public void PouringTheOilFillsTheLevelAndBringsButton15()
    {
        Fresh();
        Obj("shelf").transform.position = new Vector3(1f, 0f, 0f);
        Parts("Untagged", "bottle");
        // Setting the parent keeps the world position, so the bottle at world x 0 gets local x -1
        // under the shelf at x 1. At reads local values.
        GameObject.Find("bottle").transform.parent = GameObject.Find("shelf").transform;
        GameObject.Find("layer").transform.localScale = new Vector3(1f, 0f, 1f);
        Hide("hand1");
        scene15_main scene = Add<scene15_main>("scene15");
        Add<collider1>("key");
        Run(2.5f);
        Assert.Equal(3.15f, At("bottle").x, 2);
        Assert.True(Sprite("hand1").enabled);
        // A drop with 0 s runs no frame. Until then steps until the layer's y scale reaches 1,
        // within 3 s.
        Drop("bottle", "key", 0f);
        Assert.True(Until(() => GameObject.Find("layer").transform.localScale.y >= 1f, 3f));
        Run(8f);
        Assert.Equal(1.13f, GameObject.Find("level").transform.localScale.y, 2);
        Assert.Equal(0f, GameObject.Find("layer").transform.localScale.y, 2);
        // At the end the bottle is turned to -90 at local x 10, the layer is back to 0 and the
        // level's y scale is 1.13.
        Assert.Equal(-90f, Angle("bottle"), 2);
        Assert.Equal(10f, At("bottle").x, 2);
        Assert.Equal(-2.21f, At("Button15").y, 2);
        // Number 7.
        Play(scene.btnPlayF, 7);
    }

    [Fact]
    public void WeldingTheWheelTurnsItSevenTimesThenWelds()
    {
        Fresh();
        scene4 scene = Add<scene4>("scene4");
        Add<scene4_button>("btnOn1");
        Add<scene4_button>("btnOff1");
        Add<scene4_button>("btnOn2");
        Add<collider1>("weldingMachine1");
        Add<collider1>("weldingMachine");
        Hide("btnOff1", "dot");
        // The seven wheelbins1 parts start hidden, and round n must show the nth.
        Hide(Enumerable.Range(1, 7).Select(n => "wheelbins1 (" + n + ")").ToArray());
        Run(1f);
        for (int n = 1; n <= 7; n++)
        {
            GameObject.Find("btnOn1").SendMessage("OnMouseDown");
            Run(3.5f);
            Assert.True(Sprite("wheelbins1 (" + n + ")").enabled);
            Assert.False(Sprite("wheelbins").enabled);
            GameObject.Find("btnOff1").SendMessage("OnMouseDown");
            Run(3f);
            Assert.True(Sprite("wheelbins").enabled);
            if (n < 7)
            {
                // Each round adds 50 to the wheel's angle, from 50 after the first to 300 after
                // the sixth; the seventh is not checked.
                Assert.Equal(50f * n, Angle("wheel"), 2);
                Assert.True(Box("btnOn1").enabled);
            }
        }
        Run(1f);
        Assert.Equal(-1.73f, At("Button4").y, 2);

        GameObject.Find("btnOn2").SendMessage("OnMouseDown");
        Run(1f);
        Assert.True(Sound("weldingSound").isPlaying);
        Assert.Equal(10.63f, Angle("weldingMachine1"), 2);
        Assert.True(Animated("falling-flames"));
        // kids is stopped here, so the check after the welds shows it was played again.
        Sound("kids").Stop();
        for (int i = 1; i <= 7; i++)
        {
            // Seven weld objects tagged items touch weldingMachine1, and countForNextScene must
            // reach 7.
            Touch(Obj("weld" + i, "items").name, "weldingMachine1");
        }
        Run(1f);
        Assert.Equal(7, GameManager.Instance.countForNextScene);
        Assert.True(Sound("kids").isPlaying);
        float wheel = Angle("wheel");
        Run(5f);
        // The wheel's angle stays put once the welds are done.
        Assert.Equal(wheel, Angle("wheel"));
        Assert.Equal(7.41f, At("weldingMachine").x, 2);
        // A dot tagged dots touching weldingMachine must show the dot's sprite, which Hide turned
        // off.
        Touch(Obj("dot", "dots").name, "weldingMachine");
        Run(0.5f);
        Assert.True(Sprite("dot").enabled);
        // Number 8, with bgSound kept through the load.
        Play(scene.btnPlayF, 8, true);
    }

    [Fact]
    public void BuildingTheBikeBringsButton9()
    {
        Fresh();
        // scene8's Play runs first. The loading screen for number 9 is then built in the
        // LoadingScene scene, and 5.2 s later Scene9 is active.
        Play(Add<scene8>("scene8").btnPlayF, 9);
        Loading();
        Run(5.2f);
        Assert.Equal("Scene9", SceneManager.GetActiveScene().name);
        scene9 scene = Add<scene9>("scene9");
        Add<collider1>("colliderBike");
        string[] order = { "item_1", "item_2", "item_5", "item_6", "item_3", "item_7", "item_8" };
        Parts("items", order);
        Hide(order.Skip(1).ToArray());
        Run(2f);
        // Fresh ran only at the start, so the log holds both scenes' lines, and exactly one banner
        // at Bottom was asked for.
        Assert.Equal(1, Logged("banner ad asked for, at Bottom"));
        Assert.NotEqual(0f, Angle("wheel1"));
        for (int i = 0; i < order.Length - 1; i++)
        {
            // Stand2 must stay at (4.41, 1.99) before every drop.
            Assert.Equal(4.41f, At("Stand2").x, 2);
            Assert.Equal(1.99f, At("Stand2").y, 2);
            Drop(order[i], "colliderBike", 2.5f);
            Assert.Equal("engine", GameObject.Find(order[i]).transform.parent.name);
            // Each dropped item hangs from engine and is drawn in sorting layer layer2, and the
            // next item is shown with its collider on.
            Assert.Equal("layer2", Sprite(order[i]).sortingLayerName);
            Assert.True(Sprite(order[i + 1]).enabled && Box(order[i + 1]).enabled);
        }
        Drop("item_8", "colliderBike", 2f);
        // The last item keeps the Default layer.
        Assert.Equal("Default", Sprite("item_8").sortingLayerName);
        Assert.Equal(-2.21f, At("Button9").y, 2);
        // Number 10, with bgSound kept.
        Play(scene.btnPlayF, 10, true);
    }

    [Fact]
    public void Scene8DisablesEachTappedButtonAndPlayOpensScene9()
    {
        Fresh();
        scene8 scene = Add<scene8>("scene8");
        Button first = Add<Button>("btnOn11");
        Button second = Add<Button>("btnOn22");
        // The red channel of btnOn1's sprite must be written as exactly 0.2 within 1.5 s.
        Assert.True(Until(() => Sprite("btnOn1").color.r == 0.2f, 1.5f));
        Assert.NotEqual(0f, Angle("wheel1"));
        scene.btn1F();
        Assert.False(first.enabled);
        Assert.True(Sound("click4").isPlaying);
        // click4 is stopped between the taps, so the second isPlaying shows that btn2F played it
        // again.
        Sound("click4").Stop();
        scene.btn2F();
        Assert.False(second.enabled);
        Assert.True(Sound("click4").isPlaying);
        Play(scene.btnPlayF, 9);
        Loading();
        Run(5.2f);
        // Fresh emptied the log at the start, so this one interstitial is the only one the test
        // asked for.
        Assert.Equal(1, Logged("interstitial ad asked for"));
        Assert.Equal("Scene9", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void FittingTheTyresTurnsBothNutsAndBringsButton10()
    {
        Fresh();
        scene10 scene = Add<scene10>("scene10");
        Add<collider1>("colliderTyre");
        Parts("Untagged", "wheel1Stand", "wheel2Stand");
        Parts("toolsRepair", "tool22");
        // The wheels, nuts, btnOn1 and both second stands start hidden with their colliders off.
        Hide("wheel1", "wheel2", "bold1", "bold2", "btnOn1", "wheel11Stand", "wheel22Stand");
        Run(0.5f);
        Drop("wheel1Stand", "colliderTyre", 4.5f);
        Assert.True(Sprite("wheel1").enabled);
        Assert.False(Sprite("wheel1Stand").enabled);
        Assert.Equal(182.4f, Angle("StandMove1"), 2);
        // After the first wheel, StandMove1 is at 182.4 and tool22 is still at x 0, where Find
        // made it.
        Assert.Equal(0f, At("tool22").x);
        Drop("wheel2Stand", "colliderTyre", 4.5f);
        Assert.True(Sprite("wheel2").enabled);
        Assert.Equal(-4.8f, Angle("StandMove2"), 2);
        // After the second wheel, StandMove2 is at -4.8, tool22 is offered at x -4.08 and both
        // nuts show.
        Assert.Equal(-4.08f, At("tool22").x, 2);
        Assert.True(Sprite("bold1").enabled && Sprite("bold2").enabled);
        Drop("tool22", "colliderTyre", 12f);
        Assert.Equal(-7f, At("tool22").x, 2);
        Assert.Equal(-2.21f, At("Button10").y, 2);
        // func1, called directly, must show btnOn1 and both second stands with their colliders on.
        scene.func1();
        Assert.All(new[] { "btnOn1", "wheel11Stand", "wheel22Stand" }, name => Assert.True(Sprite(name).enabled && Box(name).enabled));
        Play(scene.btnPlayF, 11, true);
    }

    [Fact]
    public void WashingFillsTheBubblesThenRinsesThemAway()
    {
        Fresh();
        scene11 scene = Add<scene11>("scene11");
        string[] bubbles = { "bubble1", "bubble2", "bubble3" };
        foreach (string bubble in bubbles)
        {
            // Every bubble starts fully clear.
            Sprite(bubble).color = new Color(1f, 1f, 1f, 0f);
        }
        // The test starts the shower particles so that their stop can be checked at the end.
        Particles("showerParticle").Play();
        Hide("btnOn22");
        Run(Time.deltaTime);
        // The three flags are cleared after the frame in which scene11's Start ran. The bubbles
        // then fill: bubble1 is at alpha 0.6 after 10 s, and all are at 1 after 19 s.
        GameManager.Instance.used1 = GameManager.Instance.used2 = GameManager.Instance.used3 = false;
        Run(10f);
        Assert.Equal(0.6f, Sprite("bubble1").color.a, 2);
        Run(9f);
        Assert.All(bubbles, bubble => Assert.True(Sprite(bubble).color.a >= 1f));
        Assert.False(Animated("StandSoap"));
        Assert.Equal(2.71f, At("buttons").y, 2);
        Assert.True(Sprite("btnOn22").enabled);

        // Clearing the next three flags leads, 18 s later, to every bubble clear again, the shower
        // stopped and moved to x -11.13.
        GameManager.Instance.used4 = GameManager.Instance.used5 = GameManager.Instance.used6 = false;
        Run(18f);
        Assert.All(bubbles, bubble => Assert.True(Sprite(bubble).color.a <= 0f));
        Assert.False(Animated("shower"));
        Assert.False(Particles("showerParticle").isPlaying);
        Assert.Equal(-11.13f, At("shower").x, 2);
        Play(scene.btnPlayF, 12, true);
    }

    [Fact]
    public void PaintingTheBodyFadesEachPartAndFillsItsSlot()
    {
        Fresh();
        anim.scene1_main colours = Add<anim.scene1_main>("colours");
        scene12_next scene = Add<scene12_next>("scene12");
        Add<collider1>("Stand2 (1)");
        Hide("hand2", "leverOff");
        // Each part pairs the colour chosen with the static scene12 field it must fill.
        var parts = new (string part, Color colour, Func<Color> slot)[]
        {
            ("color1Body", new Color(1f, 0f, 0f, 1f), () => scene12.back),
            ("color2Body", new Color(0f, 1f, 0f, 1f), () => scene12.upper),
            ("color3Body", new Color(0f, 0f, 1f, 1f), () => scene12.lower),
            ("item_16", new Color(1f, 1f, 0f, 1f), () => scene12.door),
            ("color4Body", new Color(0f, 1f, 1f, 1f), () => scene12.front),
        };
        foreach (var (part, _, _) in parts)
        {
            // Each part's scene12 is disabled, so the loop gives it no Start or Update, but
            // SendMessage still reaches it.
            Add<scene12>(part).enabled = false;
        }
        Run(0.1f);
        // 0.1 s is 6 frames, and by then one banner at MR has been asked for.
        Assert.Equal(1, Logged("banner ad asked for, at MR"));
        foreach (var (part, colour, slot) in parts)
        {
            colours.selectedColor = colour;
            Touch(part, "Stand2 (1)");
            Run(3f);
            Assert.Equal(colour, slot());
            Color now = Sprite(part).color;
            // The sprite may end up to 0.011 off the chosen colour in each channel.
            Assert.All(new[] { now.r - colour.r, now.g - colour.g, now.b - colour.b }, off => Assert.InRange(off, -0.011f, 0.011f));
        }
        Assert.False(Animated("Stand2 (1)"));
        Assert.True(Box("leverOff").enabled);
        Assert.True(Sprite("hand2").enabled);
        Run(9f);
        // circle1 ends as a child of circle, which stands at x 8.
        Assert.Same(GameObject.Find("circle").transform, GameObject.Find("circle1").transform.parent);
        Assert.Equal(8f, At("circle").x, 2);
        Assert.Equal(-10.72f, At("Stand2 (1)").x, 2);
        Play(scene.btnPlayF, 13, true);
    }

    [Fact]
    public void StickersColourThePartsAndFillTheGaugesInTurn()
    {
        Fresh();
        // scene12's colour fields are static, so the test fills them before any scene13 runs.
        scene12.back = new Color(1f, 0f, 0f, 1f);
        scene12.upper = new Color(0f, 1f, 0f, 1f);
        scene12.lower = new Color(0f, 0f, 1f, 1f);
        scene12.front = new Color(0f, 1f, 1f, 1f);
        scene12.door = new Color(1f, 1f, 0f, 1f);
        var parts = new[] { ("color1Body", scene12.back), ("color2Body", scene12.upper), ("color3Body", scene12.lower), ("color4Body", scene12.front), ("item_16", scene12.door) };
        foreach (var (part, _) in parts)
        {
            Add<scene13>(part);
        }
        scene13_main scene = Add<scene13_main>("scene13");
        Add<Image>("Image1").fillAmount = 0f;
        Add<Image>("Image2").fillAmount = 0f;
        Hide("stickers1", "stickers2", "leverOff", "hand2");
        Sound("machineMove").Play();
        Run(Time.deltaTime);
        // One frame in, each part's sprite has taken its field's colour.
        Assert.All(parts, part => Assert.Equal(part.Item2, Sprite(part.Item1).color));

        GameManager.Instance.used1 = false;
        Run(2f);
        Assert.True(Sprite("stickers1").enabled);
        // Find returns null only for an object that exists but is inactive; a destroyed object
        // leaves the scene and Find would make a new one. Image1 was therefore set inactive.
        Assert.Null(GameObject.Find("Image1"));
        Assert.False(Animated("machine"));
        Assert.True(Box("leverOff").enabled);
        Assert.True(Sound("kids").isPlaying);
        Assert.False(Sound("machineMove").isPlaying);
        // Image2 stays empty through the first step.
        Assert.Equal(0f, GameObject.Find("Image2").GetComponent<Image>().fillAmount);
        Run(2f);
        Assert.Equal(10f, At("m1").y, 2);

        // leverOff's collider is turned off here, so the check below shows the second step turns
        // it on again.
        Box("leverOff").enabled = false;
        GameManager.Instance.used2 = false;
        Run(2f);
        Assert.True(Sprite("stickers2").enabled);
        Assert.True(Box("leverOff").enabled);
        Play(scene.btnPlayF, 14);
    }

    [Fact]
    public void FinishShowsTheChosenStickerAndBringsButton14()
    {
        Fresh();
        GameManager.Instance.stickerCount = 3;
        string[] stickers = Enumerable.Range(1, 5).Select(n => "stickers" + n).ToArray();
        Hide(stickers);
        scene14_main scene = Add<scene14_main>("scene14");
        Run(5f);
        // With stickerCount 3, only stickers3 shows after 5 s.
        Assert.All(stickers, sticker => Assert.Equal(sticker == "stickers3", Sprite(sticker).enabled));
        Assert.Equal(10f, At("engine33").x, 2);
        Assert.Equal(-2.21f, At("Button14").y, 2);
        Assert.True(Sound("kids").isPlaying);
        Run(7f);
        // 12 s in, the boat is near x 1 and the duck near x -1, to one decimal place.
        Assert.Equal(1f, At("boat").x, 1);
        Assert.Equal(-1f, At("duck").x, 1);
        // The last scene sets the loading number back to 0.
        Play(scene.btnPlayF, 0);
    }
}
