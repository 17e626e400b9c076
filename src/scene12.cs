using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades this sprite's tint toward the picked color and stores that color in a static slot chosen
/// by the object's name.
/// </summary>
public class scene12 : MonoBehaviour {
    public Button btn12;
	public Color selectedColor;

	/// <summary>
	/// Statics are shared by every instance and outlive the scene, so later scenes read the last
	/// color written here; a slot stays unset until its named object starts.
	/// </summary>
	public static Color back;
	public static Color lower;
	public static Color door;
	public static Color upper;
	public static Color front;

	private float r;
	private float g;
	private float b;
	private float a;

	void Start () {
        GameManager.Instance.SelectedOne = 0;

		r = GetComponent<SpriteRenderer>().color.r;
		g = GetComponent<SpriteRenderer>().color.g;
		b = GetComponent<SpriteRenderer>().color.b;
		a = GetComponent<SpriteRenderer>().color.a;
		selectedColor = anim.scene1_main.instance.selectedColor;

		if (gameObject.name == "color1Body"){
			back = selectedColor;
		}
		if (gameObject.name == "color3Body"){
			lower = selectedColor;
		}
		if (gameObject.name == "item_16"){
			door = selectedColor;
		}
		if (gameObject.name == "color2Body"){
			upper = selectedColor;
		}
		if (gameObject.name == "color4Body"){
			front = selectedColor;
		}
	}

	/// <summary>
	/// Each channel steps 0.01 per frame, not per second, so fade speed follows frame rate; from
	/// 0.0 to 0.5 takes about 50 frames.
	/// </summary>
	void Update()
	{
        //1-1. red값이 selectedColor의 red값보다 크면 0.01씩 빼기.
        if (r > selectedColor.r)
        {
			// Steps from the renderer's current value, so an outside change to the color restarts
			// the fade from there.
			r = gameObject.GetComponent<SpriteRenderer>().color.r - 0.01f;
		}
        //1-2. red값이 selectedColor의 red값보다 작으면 0.01씩 더하기.
        else if (r < selectedColor.r)
        {
			r = gameObject.GetComponent<SpriteRenderer>().color.r + 0.01f;
		}
        //1-3. red값이 같으면 red값 그대로.
        else
        {
            r = r;
        }

        //2-1. green값이 selectedColor의 green값보다 크면 0.01씩 빼기.
        if (g > selectedColor.g)
        {
			g = gameObject.GetComponent<SpriteRenderer>().color.g - 0.01f;
		}
        //2-2. green값이 selectedColor의 green값보다 작으면 0.01씩 더하기.
        else if (g < selectedColor.g)
        {
			g = gameObject.GetComponent<SpriteRenderer>().color.g + 0.01f;
		}
        //2-3. green값이 같으면 green값 그대로.
        else
        {
            g = g;
        }

        //3-1. blue값이 selectedColor의 blue값보다 크면 0.01씩 빼기.
        if (b > selectedColor.b)
        {
			b = gameObject.GetComponent<SpriteRenderer>().color.b - 0.01f;
		}
        //3-2. blue값이 selectedColor의 blue값보다 작으면 0.01씩 더하기.
        else if (b < selectedColor.b)
        {
			b = gameObject.GetComponent<SpriteRenderer>().color.b + 0.01f;
		}
        //3-3. blue값이 같으면 blue값 그대로.
        else
        {
            b = b;
        }

        //색깔 바뀌기.
		gameObject.GetComponent<SpriteRenderer>().color = new Color(r,g,b,a);
	}
}
