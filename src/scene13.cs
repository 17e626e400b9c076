/*
 * Tints a sprite from static colors on scene12, picking which color by the name of the GameObject
 * this script sits on; since static fields outlive scene loads, values stored there earlier show
 * here when Start runs.
 */
using UnityEngine;

public class scene13 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // A name matching no branch leaves the sprite's color unchanged.
        if (this.gameObject.name == "color1Body")
        {
            this.gameObject.GetComponent<SpriteRenderer>().color = scene12.back;
        }
        else if (this.gameObject.name == "color3Body")
        {
            this.gameObject.GetComponent<SpriteRenderer>().color = scene12.lower;
        }
        else if (this.gameObject.name == "item_16")
        {
            // Unlike the other branches, this name is not a colorNBody body and takes the door
            // color.
            this.gameObject.GetComponent<SpriteRenderer>().color = scene12.door;
        }
        else if (this.gameObject.name == "color2Body")
        {
            this.gameObject.GetComponent<SpriteRenderer>().color = scene12.upper;
        }
        else if (this.gameObject.name == "color4Body")
        {
            this.gameObject.GetComponent<SpriteRenderer>().color = scene12.front;
        }
    }
}
