/*
 * Lets the player drag an object with the mouse, then puts it back where the press began.
 * OnMouseDown stores the cursor-to-object offset and the start position in the GameManager
 * singleton. It then hides the cursor, raises ActionDownEvent and, by tag or name, shows a hand
 * sprite, plays the click sound or sets p1. OnMouseDrag moves the object to the cursor plus that
 * offset and raises ActionMoveEvent. OnMouseUp shows the cursor, raises ActionUpEvent and moves
 * the object back to the stored position.
 */
using System;
using UnityEngine;

/// <summary>
/// Unity sends the OnMouse callbacks only to objects with a collider, and this attribute makes sure
/// a box collider is present.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
{
    private bool isDrag;
    private Vector3 screenPoint;
    /// <summary>
    /// Gap from the cursor's world point to the object at press time, so the grab point stays under
    /// the cursor while dragging.
    /// </summary>
    private Vector3 offset;

    public event Action ActionDownEvent;
    public event Action ActionMoveEvent;
    public event Action ActionUpEvent;

    void OnMouseDown()
    {

        offset = gameObject.transform.position -
    Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;
        ActionDownEvent?.Invoke();
        isDrag = true;
         // The start position is kept in one shared field, so only the most recently pressed
         // object's position is held there.
         GameManager.Instance.is_old_position = gameObject.transform.position;
        // p1 is set true only for this tag and cleared for items, toolsRepair and tools; any other
        // tag leaves it unchanged.
        if (gameObject.transform.tag == "wheatToSeprate")
        {
            GameManager.Instance.p1 = true;
        }

         if (gameObject.transform.tag == "items")
        {
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("click").GetComponent<AudioSource>().Play();
            GameManager.Instance.p1 = false; 
        }
        if (gameObject.transform.name == "wheel1Stand" || gameObject.transform.name == "wheel11Stand")
        {
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "wheel2Stand" || gameObject.transform.name == "wheel22Stand")
        {
            GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
         if (gameObject.transform.tag == "toolsRepair")
        {
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("click").GetComponent<AudioSource>().Play();
              GameManager.Instance.p1 = false; 
        }
       if (gameObject.transform.tag == "tools")
        {
            GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
             GameObject.Find("click").GetComponent<AudioSource>().Play();
              GameManager.Instance.p1 = false; 
        }
        if (gameObject.transform.tag == "bags")
        {
             GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "instrument1")
        {
           GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
           GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "instrument2")
        {
             GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = true;
               GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
           if (gameObject.transform.name == "bag1")
        {
             GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
               GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "bag2")
        {
             GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
               GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "bag3")
        {
             GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
               GameObject.Find("click").GetComponent<AudioSource>().Play();
        }
        if (gameObject.transform.name == "bag4")
        {
             GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
               GameObject.Find("click").GetComponent<AudioSource>().Play();
        }

    }

    void OnMouseDrag()
    {
        Vector3 cursorPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        // With the object at (2,1,0) and the cursor pressed at world (1.5,1,0), offset is
        // (0.5,0,0); dragging the cursor to (3,2,0) puts the object at (3.5,2,0).
        Vector3 cursorPosition = Camera.main.ScreenToWorldPoint(cursorPoint) + offset;
        transform.position = cursorPosition;

        if (gameObject.transform.name == "instrument")
        {
            // OnMouseDrag runs every frame while the button is held, so the clip starts only when
            // it is not already playing instead of restarting each frame.
            if (!GameObject.Find("rubing").GetComponent<AudioSource>().isPlaying)
            {
                GameObject.Find("rubing").GetComponent<AudioSource>().Play();
            }

        }


        ActionMoveEvent?.Invoke();
    }

    void OnMouseUp()
    {
        Cursor.visible = true;
        // The event fires before the snap back, so listeners still see the object at its drop
        // position.
        ActionUpEvent?.Invoke();
        gameObject.transform.position = GameManager.Instance.is_old_position;
    }
}
