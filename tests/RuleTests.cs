/*
 * Unity behaviour is exercised through Host's static helpers: each test builds its objects, runs
 * simulated time with Run, then asserts on the active scene, logged lines, GameManager.Instance
 * fields, sprites and audio. Every test except the loading one begins with Fresh() before touching
 * the shared GameManager.Instance singleton.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Host;

/// <summary>
/// The rules the jobs rest on: the loading screen's map, the step tables, Drag's branches and the
/// colour fade.
/// </summary>
public class RuleTests
{
    /// <summary>
    /// Each row gives a loading scene number, the scene it must open and the kind of ad asked for,
    /// with null meaning no ad; there is no row for 7.
    /// </summary>
    [Theory]
    [InlineData(0, "Main", null)]
    [InlineData(1, "Scene1", "interstitial")]
    [InlineData(2, "Scene3.1", null)]
    [InlineData(3, "Scene3", "interstitial")]
    [InlineData(4, "Scene7", null)]
    [InlineData(5, "Scene2", "interstitial")]
    [InlineData(6, "Scene15", null)]
    [InlineData(8, "Scene8", null)]
    [InlineData(9, "Scene9", "interstitial")]
    [InlineData(10, "Scene10", null)]
    [InlineData(11, "Scene11", "Unity")]
    [InlineData(12, "Scene12", null)]
    [InlineData(13, "Scene13", null)]
    [InlineData(14, "Scene14", null)]
    public void LoadingSceneOpensTheMappedSceneWithItsAd(int sceneNumber, string scene, string ad)
    {
        Loading(sceneNumber);
        // The active scene is only checked after 5.2 seconds have been run.
        Run(5.2f);
        Assert.Equal(scene, SceneManager.GetActiveScene().name);
        Assert.Equal(ad == null ? 0 : 1, Logged("ad asked for"));
        // With ad null the concatenation gives " ad asked for", so the no-ad rows also require
        // that line to be logged zero times; for 11 it must be "Unity ad asked for" once.
        Assert.Equal(ad == null ? 0 : 1, Logged(ad + " ad asked for"));
    }

    /// <summary>
    /// Rows give the collider, the part dropped on it, the step ItemsCount must then hold, the
    /// sprite that must be shown and, for colliderBike, a part that must end on layer2; for
    /// example, item_9 on colliderFrame gives step 6 and shows item_6.
    /// </summary>
    [Theory]
    [InlineData("colliderEngine", "item_2", 3, "item_3")]
    [InlineData("colliderEngine", "item_8", 9, "nut")]
    [InlineData("colliderEngine", "item_12", 14, "item_14")]
    [InlineData("colliderEngine", "item_15", 16, "item_17")]
    [InlineData("colliderEngine", "item_16", 18, "item_18")]
    [InlineData("colliderEngine", "item_17", 11, "item_11")]
    [InlineData("colliderFrame", "item_2", 3, "item_3")]
    [InlineData("colliderFrame", "item_5", 7, "item_7")]
    [InlineData("colliderFrame", "item_6", 24, "item_24")]
    [InlineData("colliderFrame", "item_9", 6, "item_6")]
    [InlineData("colliderFrame", "item_11", 12, "item_121")]
    [InlineData("colliderFrame", "item_24", 25, "item_25")]
    [InlineData("colliderBike", "item_4", 8, "item_8", "item_7")]
    [InlineData("colliderBike", "item_10", 13, "item_13", "item_10")]
    [InlineData("colliderBike", "item_12", 6, "item_6", "item_5")]
    [InlineData("colliderBike", "item_15", 12, "item_12", "item_11")]
    public void LandedPartOffersTheStepItStored(string collider, string part, int step, string offered, string layered = null)
    {
        Fresh();
        Add<collider1>(collider);
        Parts("items", part);
        // Hiding the offered sprite first means the enabled check after the drop shows that the
        // drop turned it on.
        Hide(offered);
        Drop(part, collider, 3f);
        Assert.Equal(step, GameManager.Instance.ItemsCount);
        Assert.True(Sprite(offered).enabled);
        if (layered != null)
        {
            Assert.Equal("layer2", Sprite(layered).sortingLayerName);
        }
    }

    [Fact]
    public void Tool21OnTheEngineDoesItsWorkAndLeaves()
    {
        Fresh();
        Add<collider1>("colliderEngine");
        Parts("toolsRepair", "tool21");
        Drop("tool21", "colliderEngine", 1f);
        Assert.True(Sound("hammers").isPlaying);
        // Straight after the drop the hammer sound plays and tool21 is animated; after 3 more
        // seconds the sound has stopped and tool21 sits at x = -7.
        Assert.True(Animated("tool21"));
        Run(3f);
        Assert.False(Sound("hammers").isPlaying);
        Assert.Equal(-7f, At("tool21").x, 2);
    }

    /// <summary>
    /// Rows give the dragged object's name and tag, the one hand hint that must show (null for
    /// none), whether the click sound plays and the p1 expected afterwards.
    /// </summary>
    [Theory]
    [InlineData("wheat", "wheatToSeprate", null, false, true)]
    [InlineData("part", "items", "hand1", true, false)]
    [InlineData("wheel11Stand", "Untagged", "hand1", true, true)]
    [InlineData("wheel2Stand", "Untagged", "hand2", true, true)]
    [InlineData("tool", "toolsRepair", "hand1", true, false)]
    [InlineData("cutter", "tools", "hand1", true, false)]
    [InlineData("sack", "bags", null, true, true)]
    [InlineData("instrument1", "Untagged", "hand2", true, true)]
    [InlineData("instrument2", "Untagged", "hand3", true, true)]
    [InlineData("bag4", "Untagged", "hand2", true, true)]
    public void DragShowsTheHintAndSetsP1ByTagAndName(string name, string tag, string hint, bool click, bool p1)
    {
        Fresh();
        Hide("hand1", "hand2", "hand3");
        // p1 starts false only for the wheat row, so that row shows the drag setting it, while the
        // part, tool and cutter rows show it being cleared from true.
        GameManager.Instance.p1 = tag != "wheatToSeprate";
        Parts(tag, name);
        GameObject.Find(name).SendMessage("OnMouseDown");
        // Every hand must be enabled exactly when it is the hint, so a null hint leaves all three
        // hidden.
        Assert.All(new[] { "hand1", "hand2", "hand3" }, hand => Assert.Equal(hand == hint, Sprite(hand).enabled));
        Assert.Equal(click, Sound("click").isPlaying);
        Assert.Equal(p1, GameManager.Instance.p1);
    }

    [Fact]
    public void Scene12FadesEachChannelTowardTheColourAndKeepsAlpha()
    {
        Fresh();
        // From (0.2, 0.8, 0.5) toward (0.6, 0.1, 0.5), half a second lands every channel at 0.5:
        // red rises 0.3, green falls 0.3 and blue stays, while alpha keeps 0.4 rather than the
        // target's 1.
        Add<anim.scene1_main>("colours").selectedColor = new Color(0.6f, 0.1f, 0.5f, 1f);
        Sprite("part").color = new Color(0.2f, 0.8f, 0.5f, 0.4f);
        Add<scene12>("part");
        Run(0.5f);
        Color now = Sprite("part").color;
        Assert.Equal(0.5f, now.r, 3);
        Assert.Equal(0.5f, now.g, 3);
        Assert.Equal(0.5f, now.b, 3);
        Assert.Equal(0.4f, now.a, 3);
    }
}
