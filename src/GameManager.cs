/*
 * Holds game state shared by scripts in one lazily created singleton: the first read of Instance
 * builds it, and every later read returns that same object. It is a plain class rather than a
 * component, so it belongs to no scene and its public fields keep their values across scene loads.
 * Drag writes is_old_position and p1 here.
 */
using UnityEngine;

public class GameManager
{
    private static GameManager instance;

    /// <summary>
    /// Private, so Instance is the only way to obtain an object.
    /// </summary>
    private GameManager() { }

    public static GameManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameManager();
            }
            return instance;
        }

    }
    public Vector3 is_old_position;
    /// <summary>
    /// These two flags start true; every other flag starts false and every counter at zero.
    /// </summary>
    public bool m1Used = true;
    public bool m2Used = true;
    public int button_count = 0;
    public int wall1;
    public int wall2;
    public int wash_count;
    public int wheatCount;
    public bool p1;
    public bool p2;
    public bool p3;
    public bool p4;
    public bool p5;
    public bool p6;
    public bool enter_loop;

    public int wheatCount1;
    public int wheatCoun2;
    public int wheatCount3;
    // CSO
    public int laserCount;
    public int cocunutsCount;
    public int spoilCount;
    public int countForNextScene;
    public int nextScene;
    public int wall11;
    public int wall22;

    public bool tube1;
    public bool tube2;
    public bool tube3;
    public bool tube4;
    public int tubesCount;
    public int nextCount;
    public int machineCount;
    public bool filled1;
    public bool filled2;
    public bool filled3;
    public bool filled4;
    public bool filled5;
    public bool filled6;
    public int biscuitCount1;
    public int biscuitCount2;
    public int biscuitsCount;

    public bool used1;
     public bool used2;
      public bool used3;
       public bool used4;
        public bool used5;
         public bool used6;

    // sticker and bike
    public int ItemsCount;
    public int bikeSettingUp;
    public int SelectedOne;
    public Color selectedColor1;
    public int stickerCount;
    public int dotsCount;

}
