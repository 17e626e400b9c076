/*
 * Static helpers find scene objects by name with GameObject.Find, then switch their Animator,
 * SpriteRenderer or BoxCollider on or off, or start iTween moves and rotations on them. Start
 * stores the running component in the static instance field, so other code can reach its colour
 * and object lists; the static helpers need no instance. Each name-based helper expects an active
 * object with that name that carries the component it uses.
 */
using UnityEngine;
using System.Collections.Generic;
namespace anim
{
	public class scene1_main : MonoBehaviour {

		public Color selectedColor;
		/// <summary>
		/// Set only in Start, so it stays null until this component's Start has run.
		/// </summary>
		public static scene1_main instance;
		public List<Color> listOfColors = new List<Color>();
		public List<GameObject> listOfParticalSystem = new List<GameObject>();
    
		void Start () {
			instance = this;
		}

		public static void animTrue(string name)
		{
			GameObject.Find(name).GetComponent<Animator>().enabled = true;
		}

		public static void move( string name)
		{
			// Only y is given, so iTween leaves the other axes alone; with speed set, the run time
			// grows with the distance to the world-space y of 0.48.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("y", 0.48f, "speed", 2f, "easetype", iTween.EaseType.easeInQuint));
		}

		public static void move( string name, float speed)
		{
			// Works like the one-argument overload but heads for y 0.14 at the speed the caller
			// passes.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("y", 0.14f, "speed", speed, "easetype", iTween.EaseType.easeInQuint));
		}

		public static void move(GameObject target, float speed, float x, float y)
		{
			// islocal makes x and y relative to the parent, unlike the two overloads above, which
			// work in world space.
			iTween.MoveTo(target, iTween.Hash("x", x, "y", y, "speed", speed, "easetype", iTween.EaseType.easeInQuint, "islocal", true));
		}

		public static void move(string name, float speed, float x, float y)
		{
			// Same move as the GameObject overload, with the target found by name first.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("x", x, "y", y, "speed", speed, "easetype", iTween.EaseType.easeInQuint, "islocal", true));
		}

		public static void animFalse( string name)
		{
			GameObject.Find(name).GetComponent<Animator>().enabled = false;
		}
		public static void spriteTrue( string name)
		{
			GameObject.Find(name).GetComponent<SpriteRenderer>().enabled = true;
		}

		public static void spritefalse( string name)
		{
			GameObject.Find(name).GetComponent<SpriteRenderer>().enabled = false;
		}
		
		public static void boxTrue( string name)
		{
			GameObject.Find(name).GetComponent<BoxCollider>().enabled = true;
		}

		public static void boxFalse( string name)
		{
			GameObject.Find(name).GetComponent<BoxCollider>().enabled = false;
		}
		public static void moveRobotFrame( string name, float x, float y, float speed)
		{
			// Linear easing, unlike the eased moves above.
			iTween.MoveTo(GameObject.Find(name), iTween.Hash("x", x, "y", y, "speed", speed, "easetype", iTween.EaseType.linear, "islocal", true));
		}

		/// <summary>
		/// RotateTo turns to z as an absolute local angle in degrees, not by z degrees.
		/// </summary>
		public static void robotRotate( string name, float z, float speed, float delay)
		{
			// The turn starts after delay seconds.
			iTween.RotateTo(GameObject.Find(name), iTween.Hash("z", z, "speed", speed, "easetype", iTween.EaseType.linear, "islocal", true, "delay", delay));
		}

	}
}
