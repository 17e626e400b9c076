using UnityEngine;
using System.Collections.Generic;
namespace anim
{
	/// <summary>
	/// Static helpers that find scene objects by name; a missing name or component throws on the
	/// spot.
	/// </summary>
	public class scene1_main : MonoBehaviour {

		public Color selectedColor;
		public static scene1_main instance;
		public List<Color> listOfColors = new List<Color>();
		public List<GameObject> listOfParticalSystem = new List<GameObject>();
    
		void Start () {
			// Set only when Start runs, so instance is null before then.
			instance = this;
		}

		public static void anim1(string abj)
		{
			GameObject.Find(abj).GetComponent<Animator>().enabled = true;
		}

		public static void m1( string abj)
		{
			// No-speed overload: moves to the fixed height 0.48 at speed 2.
			iTween.MoveTo(GameObject.Find(abj), iTween.Hash("y", 0.48f, "speed", 2f, "easetype", iTween.EaseType.easeInQuint));
		}

		public static void m1( string abj, float s)
		{
			// Same move with a caller-given speed, to the fixed height 0.14.
			iTween.MoveTo(GameObject.Find(abj), iTween.Hash("y", 0.14f, "speed", s, "easetype", iTween.EaseType.easeInQuint));
		}

		public static void m1(GameObject abj, float s, float x, float y)
		{
			// Islocal true: x and y are relative to the parent, not world coordinates.
			iTween.MoveTo(abj, iTween.Hash("x", x, "y", y, "speed", s, "easetype", iTween.EaseType.easeInQuint, "islocal", true));
		}

		public static void m1(string abj, float s, float x, float y)
		{
			iTween.MoveTo(GameObject.Find(abj), iTween.Hash("x", x, "y", y, "speed", s, "easetype", iTween.EaseType.easeInQuint, "islocal", true));
		}

		public static void m2( string abj)
		{
			GameObject.Find(abj).GetComponent<Animator>().enabled = false;
		}
		public static void spriteTrue( string abj)
		{
			GameObject.Find(abj).GetComponent<SpriteRenderer>().enabled = true;
		}

		public static void spritefalse( string abj)
		{
			GameObject.Find(abj).GetComponent<SpriteRenderer>().enabled = false;
		}
		
		public static void boxTrue( string abj)
		{
			GameObject.Find(abj).GetComponent<BoxCollider>().enabled = true;
		}

		public static void boxFalse( string abj)
		{
			GameObject.Find(abj).GetComponent<BoxCollider>().enabled = false;
		}
		public static void moveRobotFrame( string name, float x, float y, float s)
		{
			// Linear easing, unlike the eased m1 moves.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("x", x, "y", y, "speed", s, "easetype", iTween.EaseType.linear, "islocal", true));
		}

		public static void robotRotate( string name, float z, float s, float d)
		{
			// D delays the start in seconds.
			iTween.RotateTo(GameObject.Find(name), iTween.Hash("z", z, "speed", s, "easetype", iTween.EaseType.linear, "islocal", true, "delay", d));
		}

	}
}
