/*
 * Runs the scripted steps of a drag-and-drop assembly scene. One trigger handler picks its
 * behaviour from the name of the object this component sits on, then checks the entering object's
 * tag or name and plays sounds, particles and iTween moves. Progress is kept in
 * GameManager.Instance fields (p1, nextCount, ItemsCount, dotsCount, countForNextScene, used1 to
 * used4). Multi-step work is chained by name: an iTween "OnComplete" or an Invoke string calls a
 * public method below, which starts the next tween or timer. Scene objects are looked up with
 * GameObject.Find at the moment each step needs them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Each instance runs only the block whose name test matches its own GameObject's name. The tests
/// are separate ifs rather than an else-if chain, but the names are distinct strings, so at most
/// one block runs per trigger event. Method names passed as strings to iTween "OnComplete" and to
/// Invoke must match the public methods here exactly; renaming one breaks its chain with no compile
/// error.
/// </summary>
public class collider1 : MonoBehaviour
{
 
    /// <summary>
    /// Empty, so nothing is cached up front. Every scene object is found by name when an event
    /// needs it. That object must exist and be active at that moment; otherwise GameObject.Find
    /// returns null and the GetComponent or iTween call that follows fails.
    /// </summary>
    void Start()
    {

    }
    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so each yield of WaitForSeconds
    /// pauses only this call. Other trigger events, Invoke timers and tween callbacks keep running
    /// meanwhile. Several calls for different dropped objects can therefore be in flight at once,
    /// each at its own point in its sequence.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col)
    {

        
        // Train loading accepts only objects tagged "items" while p1 is false. It makes each one a
        // child of "train", slides it to a fixed local seat and counts it in nextCount. The count
        // reaching twelve starts the train.
        if (transform.gameObject.transform.name == "colliderTrain")
        {
            Debug.Log("enter11");

            // p1 acts as a shared gate. The drop branches that test it accept an object only while
            // it is false and set it to true once they commit. Nothing in this class sets it back
            // to false, so after one accepted drop these branches ignore further drops.
            if (col.gameObject.transform.tag == "items" && GameManager.Instance.p1 == false)
            {
                Debug.Log("enter12");

                // The Hit1 particle burst and the AudioSource on the object named f form the
                // impact cue. The same pair is played again in Comp2, frameComp and bikeSettingUp
                // when a part lands.
                GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("f").GetComponent<AudioSource>().Play();

                // Destroy on a component takes effect at the end of the current frame. The item
                // has therefore lost its Drag component before the 0.1 s wait ends and before it
                // is reparented.
                Destroy(col.gameObject.GetComponent<Drag>());
               
               
                yield return new WaitForSeconds(0.1f);

                GameManager.Instance.p1 = true;

               
                // Assigning transform.parent keeps the item's world pose and rewrites its local
                // position relative to train. The islocal seat targets below are then measured in
                // train's space, and the seated item rides along when train is later tweened to x
                // 15.36.
                col.gameObject.transform.parent = GameObject.Find("train").transform;
                yield return new WaitForSeconds(0.1f);

                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                // sortingOrder 10 draws the seated item above lower-ordered sprites in its sorting
                // layer. Turning off its BoxCollider stops it from raising further trigger events
                // through that collider, and turning off the Animator freezes any animation it
                // had.
                col.gameObject.GetComponent<SpriteRenderer>().sortingOrder = 10;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                col.gameObject.GetComponent<Animator>().enabled = false;

                // Seats are chosen by the dropped object's name. item_9, item_12, item_13 and
                // item_14 share the local seat (1.13, 0.58). An items-tagged object whose name
                // matches no case is still parented, hidden from the hint and counted, but is not
                // moved.
                if (col.gameObject.transform.name == "item_1")
                {
                   
                    // With "speed" instead of "time", iTween treats the value as units per second.
                    // A seat 2 units away at speed 10 therefore takes 0.2 s, and linear easing
                    // keeps the slide even.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -5.88f, "y", 0.04f,"speed",10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
               else if (col.gameObject.transform.name == "item_2")
                {
                  
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.44f, "y", 0.8f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_3")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.62f, "y", -0.12f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_4")
                {
                  
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -5.55f, "y", 0.83f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_5")
                {
                   
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.0f, "y", -0.06f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_6")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -6.09f, "y", -0.03f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_7")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -5.48f, "y", 0.39f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_8")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.57f, "y", 0.08f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_9")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.13f, "y", 0.58f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_10")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.099f, "y", 0.82f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_11")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.89f, "y", 0.38f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_12")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.13f, "y", 0.58f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_13")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.13f, "y", 0.58f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }
                else if (col.gameObject.transform.name == "item_14")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.13f, "y", 0.58f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

                }

            
                
                // nextCount is logged before the increment, so the printed number is the count of
                // items loaded before this one.
                Debug.Log("nextCount" + GameManager.Instance.nextCount);
                yield return new WaitForSeconds(0.5f);

                // The increment happens only after a 0.5 s pause, and the == 12 test matches once,
                // on the increment that lands exactly on 12. The cutting, frame and bike branches
                // also add to nextCount, so every one of them feeds this same total.
                GameManager.Instance.nextCount++;
                if (GameManager.Instance.nextCount == 12)
                {
                    // Completion of the train: sounds and particles play, Button1 drops to y -1.73
                    // over 1 s, and train leaves for local x 15.36 at 2 units per second, carrying
                    // every seated child with it.
                    GameObject.Find("trainSound").GetComponent<AudioSource>().Play();
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();
                    iTween.MoveTo(GameObject.Find("Button1"), iTween.Hash("y", -1.73, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));
                    // The train move's OnComplete is comp, which pauses the five tyre tweens. The
                    // wheels therefore stop spinning in the same frame the train reaches x 15.36.
                    // Example: a train starting at local x 0 arrives after 15.36 / 2 = 7.68 s.
                    iTween.MoveTo(GameObject.Find("train"), iTween.Hash("x", 15.36f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete", "comp", "OnCompleteTarget", gameObject));
                    // Resume comes before the new RotateBy calls, so any tyre tweens left paused
                    // earlier are unpaused. Each RotateBy then turns a tyre by -45 degrees per
                    // pass at speed 150, repeating with LoopType.loop until comp pauses it.
                    iTween.Resume(GameObject.Find("tyre"));
                    iTween.Resume(GameObject.Find("tyre (1)"));
                    iTween.Resume(GameObject.Find("tyre (2)"));
                    iTween.Resume(GameObject.Find("tyre (3)"));
                    iTween.Resume(GameObject.Find("tyre (4)"));
                    iTween.RotateBy(GameObject.Find("tyre"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150));
                    iTween.RotateBy(GameObject.Find("tyre (1)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150));
                    iTween.RotateBy(GameObject.Find("tyre (2)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150));
                    iTween.RotateBy(GameObject.Find("tyre (3)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150));
                    iTween.RotateBy(GameObject.Find("tyre (4)"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.loop, "speed", 150));
                    Debug.Log("nextCount" + GameManager.Instance.nextCount);


                }
                yield return new WaitForSeconds(0.1f);

            }

        }

        // Engine assembly has two paths. Tools tagged toolsRepair are walked to a work spot whose
        // OnComplete starts that tool's timed work method. Parts tagged items are parented to
        // "engine", bounced into place, and store in ItemsCount which part Comp2 should reveal
        // next.
        if (transform.gameObject.transform.name == "colliderEngine")
        { 
            Debug.Log("enter11");
            // Tool drops check p1 but never set it. The tween target is looked up again by the
            // tool's fixed name rather than taken from col, so the moved object is whichever one
            // GameObject.Find returns for that name.
            if (col.gameObject.transform.tag == "toolsRepair" && GameManager.Instance.p1 == false)
            {
                Destroy(col.gameObject.GetComponent<Drag>());

                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                // Each tool's OnComplete picks the next step: tool33 goes to work2, tool21 to
                // fwork, tool22 to engineWork3, hammer to engineWork1, Rynch1 to engineWork4, and
                // hammer2 to engineWork2. Any other toolsRepair name still loses Drag and hides
                // hand1 but gets no tween.
                if (col.gameObject.transform.name == "tool33")
                {
                    iTween.MoveTo(GameObject.Find("tool33"), iTween.Hash("x", 2.31f, "y", -0.69f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "work2", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "tool21")
                {
                    iTween.MoveTo(GameObject.Find("tool21"), iTween.Hash("x", -0.74f, "y", -0.95f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "fwork", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "tool22")
                {
                    iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -0.97f, "y", -0.45f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "engineWork3", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "hammer")
                {
                    iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -2.63f, "y", 0.79f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "engineWork1", "OnCompleteTarget", gameObject));
                }

                else if (col.gameObject.transform.name == "Rynch1")
                {
                    iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -1.68f, "y", -2.2f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "engineWork4", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "hammer2")
                {
                    iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", 1.19f, "y", 1.73f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "engineWork2", "OnCompleteTarget", gameObject));
                }


            }

            else if (col.gameObject.transform.tag == "items" && GameManager.Instance.p1 == false)
            {
               
                Debug.Log("enter12");
                // Stand2 is passed to moveRobotFrame with 8.02, 1.41, 5 as soon as a part is
                // accepted. Comp2 passes 4.58, 1.41, 5 when the part lands, so the two calls
                // alternate on every engine part below ItemsCount 20.
                anim.scene1_main.moveRobotFrame("Stand2", 8.02f, 1.41f, 5f);
                GameObject.Find("click5").GetComponent<AudioSource>().Play();
                col.gameObject.GetComponent<Animator>().enabled = false;
                Destroy(col.gameObject.GetComponent<Drag>());
                // The part moves to sorting layer layer1, changing its draw order against sprites
                // in other layers for as long as it stays placed.
                col.gameObject.GetComponent<SpriteRenderer>().sortingLayerName = "layer1";
                yield return new WaitForSeconds(0.1f);
                // ScaleTo 1,1 at speed 500 restores the part's local scale almost at once. It runs
                // before the reparent below, so the scale is set in the part's old parent space.
                iTween.ScaleTo(col.gameObject, iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                GameManager.Instance.p1 = true;

                // As in the train branch, this reparent keeps the world pose. The islocal targets
                // below are therefore measured from the object named engine.
                col.gameObject.transform.parent = GameObject.Find("engine").transform;
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                // ItemsCount is written in the same frame the MoveTo starts, long before the
                // tween's OnComplete fires, so Comp2 sees the new value. Example: dropping item_2
                // stores 3, and when the bounce ends Comp2 calls spriteTrue and boxTrue for
                // item_3.
                if (col.gameObject.transform.name == "item_2")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.13f, "y", 0.8f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 3;

                }
                else if (col.gameObject.transform.name == "item_3")
                {
                    // item_3 stores 4, but its OnComplete is hammer1Engine, which only brings the
                    // hammer in. item_4 is revealed later, when work2EngineOff stores 4 again and
                    // its tween calls Comp2.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.77f, "y", 0.83f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "hammer1Engine", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 4;
                }
                else if (col.gameObject.transform.name == "item_4")
                {
                    // item_4 stores 5, so its landing reveals item_5. item_5 through item_9 follow
                    // the same pattern, each storing its own index plus one.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",-0.42f, "y", -2.22f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 5;
                }
                else if (col.gameObject.transform.name == "item_5")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.27f, "y", -1.27f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 6;
                }
                else if (col.gameObject.transform.name == "item_6")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -1.09f, "y", -1.25f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 7;

                }
                else if (col.gameObject.transform.name == "item_7")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.92f, "y", 1.86f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 8;

                }
                else if (col.gameObject.transform.name == "item_8")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.16f, "y", 1.85f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 9;
                }
                else if (col.gameObject.transform.name == "item_9")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.1f, "y", -0.95f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 10;

                }
                else if (col.gameObject.transform.name == "item_10")
                {
                    // item_10 hands off to tool33 through the tool33 method. After tool33's work
                    // in work2 and work3Off, ItemsCount is set to 11 and Comp2 reveals item_11.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -1.06f, "y", 0.28f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "tool33", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 11;
                }
                else if (col.gameObject.transform.name == "item_11")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.01f, "y", 0.01f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 12;
                }
                else if (col.gameObject.transform.name == "item_12")
                {
                    // The stored values are constants per name, not always the dropped index plus
                    // one. item_12 and item_13 both store 14, item_16 stores 18, and item_17
                    // stores 11, so Comp2 reveals whatever part those constants name.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.02f, "y", -0.81f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 14;

                }
                else if (col.gameObject.transform.name == "item_13")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.13f, "y", -1.01f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 14;

                }
                else if (col.gameObject.transform.name == "item_14")
                {
                    // item_14 gets a second ScaleTo to 0.6, started after the 1,1 scale issued
                    // earlier in this call, plus its bounce into place.
                    iTween.ScaleTo(col.gameObject, iTween.Hash("x", 0.6f, "y", 0.6f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.06f, "y", -0.84f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 15;
                }
                else if (col.gameObject.transform.name == "item_15")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.64f, "y", 0.18f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 16;
                }
                else if (col.gameObject.transform.name == "item_16")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.28f, "y", 0.61f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 18;
                }
                else if (col.gameObject.transform.name == "item_17")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.2f, "y", 1.48f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 11;
                }
                else if (col.gameObject.transform.name == "item_18")
                {
                    // item_18 calls the tool22 method, which brings that tool in. Its work in
                    // engineWork3 and work3EngineOff rotates item_18, then stores 19, so Comp2
                    // reveals item_19.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",-1.06f, "y", 0.27f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "tool22", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 19;

                }
                else if (col.gameObject.transform.name == "item_19")
                {
                   
                    // ItemsCount 20 is written before the move, and the OnComplete rynch1Frame
                    // brings Rynch1 in. After Rynch1's work, work4EngineOff stores 20 again, so
                    // Comp2 takes its 20 case and moves key and oilBottle into view.
                    GameManager.Instance.ItemsCount = 20;
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.22f, "y", -1.76f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "rynch1Frame", "OnCompleteTarget", gameObject));
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();

                }
                else if (col.gameObject.transform.name == "oilBottle")
                {
                    // oilBottle stores 21. Comp2 turns that value into the bottle tilt that calls
                    // oilWorking, which opens the engine finale.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.7f, "y", 2.06f, "speed", 3f, "easetype", iTween.EaseType.easeOutBounce, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 21;

                }

            }

        }


        // Cutting accepts the first tools-tagged object seen while p1 is false. It sets p1, adds
        // one to nextCount, and then runs a timed grinder sequence chosen by the tool's name.
        if (transform.gameObject.transform.name == "colliderCutting")
        {
           
            Debug.Log("enter11");
            if (col.gameObject.transform.tag == "tools" && GameManager.Instance.p1 == false)
            {
                Debug.Log("enter12");
                Debug.Log("enter12");
                // p1 and nextCount are both updated before the first yield. Any trigger event
                // processed after this point sees p1 as true and is ignored by this branch.
                GameManager.Instance.p1 = true;
                GameManager.Instance.nextCount++;

                yield return new WaitForSeconds(0.1f);
                anim.scene1_main.spritefalse("hand1");
                GameObject.Find("click5").GetComponent<AudioSource>().Play();

                // The tool's Animator is switched off and its Drag removed before the
                // name-specific sequence. That sequence then drives the tool's animation itself
                // through animTrue and animFalse.
                col.gameObject.GetComponent<Animator>().enabled = false;
                Destroy(col.gameObject.GetComponent<Drag>());
                
                yield return new WaitForSeconds(0.1f);


                // tool1 grinds for 15 s; tool2 and tool3 grind for 6 s each. In every case the
                // matching cutted piece is reparented to main and then slid to a local spot at
                // speed 0.5, with OffFrame1 as its OnComplete.
                if(col.gameObject.transform.name=="tool1")
                {
                    GameObject.Find("grinder").GetComponent<AudioSource>().Play();

                    anim.scene1_main.animTrue("tool1");
                    GameObject.Find("welding").GetComponent<ParticleSystem>().Play();
                    yield return new WaitForSeconds(15f);
                    // Reparenting happens before the move, so the islocal target (0.76, -1.1) is
                    // measured relative to main rather than the piece's former parent.
                    GameObject.Find("cutted1").transform.parent = GameObject.Find("main").transform;
                    yield return new WaitForSeconds(0.1f);
                    // In the same frame this move starts, the grinder audio and welding particles
                    // stop and the piece's sortingOrder rises to 12. The moving piece is drawn
                    // above lower-ordered sprites in its layer.
                    iTween.MoveTo(GameObject.Find("cutted1"), iTween.Hash("x", 0.76f, "y",-1.1f, "speed", 0.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true, "OnComplete", "OffFrame1", "OnCompleteTarget", gameObject));
                    GameObject.Find("grinder").GetComponent<AudioSource>().Stop();
                    GameObject.Find("cutted1").GetComponent<SpriteRenderer>().sortingOrder = 12;

                    anim.scene1_main.animFalse("tool1");
                    // move sends the tool away with 3, -6.88, -1.92. tool2 and tool3 use the same
                    // arguments, so all three tools end at the same spot.
                    anim.scene1_main.move("tool1",3,-6.88f,-1.92f);
                    GameObject.Find("welding").GetComponent<ParticleSystem>().Stop();

                }
                else if (col.gameObject.transform.name == "tool2")
                {
                    anim.scene1_main.animTrue("tool2");
                    GameObject.Find("welding2").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("grinder").GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(6f);
                    GameObject.Find("cutted2").transform.parent = GameObject.Find("main").transform;
                    yield return new WaitForSeconds(0.1f);
                    // cutted2 uses the local target (-0.76, -1.1), the mirror of cutted1's x. At
                    // speed 0.5 a 1-unit slide lasts 2 s before OffFrame1 runs.
                    iTween.MoveTo(GameObject.Find("cutted2"), iTween.Hash("x", -0.76f, "y", -1.1f, "speed", 0.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true, "OnComplete", "OffFrame1", "OnCompleteTarget", gameObject));
                    GameObject.Find("grinder").GetComponent<AudioSource>().Stop();
                    GameObject.Find("cutted2").GetComponent<SpriteRenderer>().sortingOrder = 12;

                    anim.scene1_main.animFalse("tool2");
                    GameObject.Find("welding2").GetComponent<ParticleSystem>().Stop();


                    anim.scene1_main.move("tool2", 3, -6.88f, -1.92f);
                }
                else if (col.gameObject.transform.name == "tool3")
                {
                    GameObject.Find("grinder").GetComponent<AudioSource>().Play();

                    anim.scene1_main.animTrue("tool3");
                    GameObject.Find("welding3").GetComponent<ParticleSystem>().Play();
                    yield return new WaitForSeconds(6f);
                    GameObject.Find("cutted3").transform.parent = GameObject.Find("main").transform;
                    yield return new WaitForSeconds(0.1f);
                    // cutted3 shares cutted2's target. Here the grinder stops after the sorting
                    // change rather than before it, but both happen in the same frame.
                    iTween.MoveTo(GameObject.Find("cutted3"), iTween.Hash("x", -0.76f, "y", -1.1f, "speed", 0.5f, "easetype", iTween.EaseType.easeInOutBounce, "islocal", true, "OnComplete", "OffFrame1", "OnCompleteTarget", gameObject));
                    GameObject.Find("cutted3").GetComponent<SpriteRenderer>().sortingOrder = 12;

                    anim.scene1_main.animFalse("tool3");
                    GameObject.Find("grinder").GetComponent<AudioSource>().Stop();
                    GameObject.Find("welding3").GetComponent<ParticleSystem>().Stop();
                    anim.scene1_main.move("tool3", 3, -6.88f, -1.92f);
                }

            }
        }

        // Frame assembly mirrors the engine branch. Part tweens use easeInBounce instead of
        // easeOutBounce and end in frameComp instead of Comp2, and each accepted part also counts
        // in nextCount.
        if (transform.gameObject.transform.name == "colliderFrame")
        {

            Debug.Log("enter11");
            // Tool cases: tool33 goes to work2, tool21 to fWork1 (which hops to fwork), tool22 to
            // workFrameR1, Rynch1 to workFrameR3, and Rynch2 to workFrameR4. Hammers have no case
            // here; like any unmatched name they lose Drag and hide hand1 without moving.
            if (col.gameObject.transform.tag == "toolsRepair" && GameManager.Instance.p1 == false)
            {
                Destroy(col.gameObject.GetComponent<Drag>());

                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                if (col.gameObject.transform.name == "tool33")
                {
                    // tool33 stops at (2.21, -0.59) here and at (2.31, -0.69) in the engine
                    // branch. Its work chain is the same in both places.
                    iTween.MoveTo(GameObject.Find("tool33"), iTween.Hash("x", 2.21f, "y", -0.59f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "work2", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "tool21")
                {
                    iTween.MoveTo(GameObject.Find("tool21"), iTween.Hash("x", 0.74f, "y",0.52f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "fWork1", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "tool22")
                {
                    iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", 0.208f, "y", -1.454f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "workFrameR1", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "Rynch1")
                {
                    iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -2.13f, "y", -1.31f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "workFrameR3", "OnCompleteTarget", gameObject));
                }
                else if (col.gameObject.transform.name == "Rynch2")
                {
                    iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", 2.64f, "y", -1.19f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "workFrameR4", "OnCompleteTarget", gameObject));
                }
            }
            else if (col.gameObject.transform.tag == "items" && GameManager.Instance.p1 == false)
            {
                // Unlike the engine branch, frame part drops start machineMove audio and count in
                // nextCount immediately, before the first yield.
                anim.scene1_main.moveRobotFrame("Stand2", 6.6f, 1.6f, 5f);
                GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
                Debug.Log("enter12");
                GameManager.Instance.nextCount++;
                col.gameObject.GetComponent<SpriteRenderer>().sortingLayerName = "layer1";
                GameObject.Find("click5").GetComponent<AudioSource>().Play();


                Destroy(col.gameObject.GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                iTween.ScaleTo(col.gameObject, iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                GameManager.Instance.p1 = true;

                // Frame parts are parented to the object named engine, the same parent the engine
                // branch uses, so the local targets below are in that object's space.
                col.gameObject.transform.parent = GameObject.Find("engine").transform;
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                // item_1 stores 3 and calls the tool21 method, which brings tool21 in. Its chain
                // (fWork1, then fwork, then fwork1Off) ends in frameComp, which reads the stored 3
                // and reveals item_3.
                if (col.gameObject.transform.name == "item_1")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.47f, "y", -0.98f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "tool21", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 3;
                }
                else if (col.gameObject.transform.name == "item_2")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",0.53f, "y", -6.86f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 3;
                }

                else if (col.gameObject.transform.name == "item_3")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.7f, "y", -7.59f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 4;

                }
               
                else if (col.gameObject.transform.name == "item_4")
                {
                    // The reveal order is whatever these constants produce. Example: item_4 stores
                    // 5, item_5 stores 7, item_7 stores 8, item_8 stores 9, item_9 stores 6 and
                    // item_6 stores 24, so reveals run 5, 7, 8, 9, 6, 24.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.33f, "y", -8.11f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 5;

                }
                else if (col.gameObject.transform.name == "item_5")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.88f, "y", -6.57f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 7;

                }
               
                else if (col.gameObject.transform.name == "item_6")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.52f,"y", -6.61f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    // item_6 stores 24, so frameComp reveals item_24 next. item_24 stores 25, and
                    // item_25 hands off to tool22, whose two turns rotate item_24 and item_25.
                    GameManager.Instance.ItemsCount = 24;

                }
                else if (col.gameObject.transform.name == "item_7")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.62f, "y", -6.44f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 8;

                }
                else if (col.gameObject.transform.name == "item_8")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.29f, "y", -7.17f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 9;
                }
                else if (col.gameObject.transform.name == "item_9")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.63f, "y", -7.24f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 6;

                }
                else if (col.gameObject.transform.name == "item_10")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.33f, "y", -1.41f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 13;
                }
                else if (col.gameObject.transform.name == "item_11")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.08f, "y", -6.98f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 12;
                }
                else if (col.gameObject.transform.name == "item_12")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.75f, "y", -6.86f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    // item_12 stores 22. item_22 stores 23, and item_23 calls rynch1Frame. The
                    // Rynch1 and Rynch2 turns then rotate item_22 and item_23 before 13 is stored
                    // again.
                    GameManager.Instance.ItemsCount = 22;

                }
                else if (col.gameObject.transform.name == "item_13")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 3.86f, "y", -7.18f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 14;

                }
                else if (col.gameObject.transform.name == "item_14")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.18f, "y", -6.72f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 15;

                }
                else if (col.gameObject.transform.name == "item_15")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -3.38f, "y", -7.43f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 16;

                }
                else if (col.gameObject.transform.name == "item_16")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.54f, "y", -6.93f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 17;

                }
                else if (col.gameObject.transform.name == "item_17")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.55f, "y", -5.85f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 18;

                }
                else if (col.gameObject.transform.name == "item_18")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.7f, "y", -5.82f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 19;

                }
                else if (col.gameObject.transform.name == "item_19")
                {

                    // item_19 is the last frame part. It has no OnComplete; instead it starts a
                    // btnOnBlink chain and calls boxTrue on btnOn1 in the same call. It stores no
                    // ItemsCount.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",1.71f, "y", -5.74f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();
                    this.StartCoroutine(btnOnBlink());
                    anim.scene1_main.boxTrue("btnOn1");
                }
                else if (col.gameObject.transform.name == "item_20")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.0f, "y", -6.41f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 22;
                }
                else if (col.gameObject.transform.name == "item_21")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.0f, "y", -6.41f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 21;
                }
                else if (col.gameObject.transform.name == "item_22")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.7f, "y", -7.37f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 23;
                }
                else if (col.gameObject.transform.name == "item_23")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",-2.18f, "y", -7.47f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "rynch1Frame", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 13;
                }
                else if (col.gameObject.transform.name == "item_24")
                {
                    // item_24 and item_25 are shrunk to 0.3 while moving. The earlier ScaleTo to
                    // 1,1 was issued first in this same call.
                    iTween.ScaleTo(col.gameObject, iTween.Hash("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",0.39f, "y", -7.48f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 25;
                }
                else if (col.gameObject.transform.name == "item_25")
                {
                    iTween.ScaleTo(col.gameObject, iTween.Hash("x", 0.3f, "y", 0.3f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                    iTween.MoveTo(col.gameObject, iTween.Hash("x",0.92f, "y", -7.4f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "tool22", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 11;
                }

            }
        }




        // Bike assembly uses the same accept pattern as the frame branch. Parts go to sorting
        // layer layer2, and every part callback is bikeSettingUp, which reveals the part
        // ItemsCount names and moves an already placed part to layer2.
        if (transform.gameObject.transform.name == "colliderBike")
        {
           
            Debug.Log("enter11");
            if (col.gameObject.transform.tag == "items" && GameManager.Instance.p1 == false)
            {
                anim.scene1_main.moveRobotFrame("Stand2", 6.6f, 1.99f, 5f);
                GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
                Debug.Log("enter12");
                GameManager.Instance.nextCount++;
                GameObject.Find("click5").GetComponent<AudioSource>().Play();

                col.gameObject.GetComponent<SpriteRenderer>().sortingLayerName = "layer2";
                Destroy(col.gameObject.GetComponent<Drag>());
                yield return new WaitForSeconds(0.1f);
                iTween.ScaleTo(col.gameObject, iTween.Hash("x", 1f, "y", 1f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 500f));
                GameManager.Instance.p1 = true;

                col.gameObject.transform.parent = GameObject.Find("engine").transform;
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                // Example chain: item_1 stores 2, so bikeSettingUp reveals item_2 and moves item_1
                // to layer2. item_2 stores 5, then item_5 stores 6, item_6 stores 3, item_3 stores
                // 7, and item_7 stores 8.
                if (col.gameObject.transform.name == "item_1")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.65f, "y", -0.63f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 2;

                }
                else if (col.gameObject.transform.name == "item_2")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.83f, "y", -0.4f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 5;

                }

                else if (col.gameObject.transform.name == "item_3")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.75f, "y", -0.55f, "speed",3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 7;
                }
                else if (col.gameObject.transform.name == "item_4")
                {
                    // item_4 and item_9 through item_15 use speed 2 with linear easing. The other
                    // bike parts bounce at speed 3.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.16f, "y", 0.06f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 8;
                }
                else if (col.gameObject.transform.name == "item_5")
                {

                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.73f, "y", -1.06f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 6;

                }
                else if (col.gameObject.transform.name == "item_6")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -1.25f, "y", -0.93f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 3;

                }
                else if (col.gameObject.transform.name == "item_7")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 0.11f, "y", -1.69f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 8;

                }
                else if (col.gameObject.transform.name == "item_8")
                {
                    // item_8 ends this bike sequence. It moves with no OnComplete, its sprite
                    // returns to the Default sorting layer, the celebration plays, and Button9 is
                    // brought to y -2.21.
                    GameObject.Find("item_8").GetComponent<SpriteRenderer>().sortingLayerName = "Default";
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();

                    iTween.MoveTo(GameObject.Find("Button9"), iTween.Hash("y", -2.21, "easetype", iTween.EaseType.easeInBounce, "time", 1,"speed",3f));
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.96f, "y",-0.93f, "speed", 3f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
                }
                else if (col.gameObject.transform.name == "item_9")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.21f, "y", -1.04f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 10;

                }
                else if (col.gameObject.transform.name == "item_10")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 3.07f, "y", -1.39f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 13;
                }
                else if (col.gameObject.transform.name == "item_11")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -0.25f, "y", -2.17f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 12;
                }
                else if (col.gameObject.transform.name == "item_12")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", -2.48f, "y", -2.06f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 6;

                }
                else if (col.gameObject.transform.name == "item_13")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.7f, "y", -1.61f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 14;

                }
                else if (col.gameObject.transform.name == "item_14")
                {
                    // item_14 stores 15 but its move has no OnComplete, so bikeSettingUp does not
                    // run for this drop.
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 2.8f, "y", 0.36f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
                    GameManager.Instance.ItemsCount = 15;

                }
                else if (col.gameObject.transform.name == "item_15")
                {
                    iTween.MoveTo(col.gameObject, iTween.Hash("x", 1.72f, "y", -0.01f, "speed", 2f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "bikeSettingUp", "OnCompleteTarget", gameObject));
                    GameManager.Instance.ItemsCount = 12;
                }

            }
        }


        // The painting stand has no tag or p1 check. Any entering object with one of these names
        // gets its scene12 component enabled, and color4Body also closes the step after 2 s.
        if (transform.gameObject.transform.name == "Stand2 (1)")
        {
            Debug.Log("inpaint");
            if (col.gameObject.transform.name == "color1Body")
            {
                Debug.Log("inpaint2");
                // The scene12 component is fetched through a fresh GameObject.Find on the same
                // name, not through col, so the first active object with that name is the one
                // enabled.
                GameObject.Find("color1Body").GetComponent<scene12>().enabled = true;
            }
            else if (col.gameObject.transform.name == "color3Body")
            {
                GameObject.Find("color3Body").GetComponent<scene12>().enabled = true;
            }
            else if(col.gameObject.transform.name == "item_16")
            {
                GameObject.Find("item_16").GetComponent<scene12>().enabled = true;
            }
            else if (col.gameObject.transform.name == "color2Body")
            {
                GameObject.Find("color2Body").GetComponent<scene12>().enabled = true;
            }
            else if (col.gameObject.transform.name == "color4Body")
            {
                GameObject.Find("color4Body").GetComponent<scene12>().enabled = true;
                yield return new WaitForSeconds(2f);
                // After the 2 s wait the stand's animation is stopped. circle1 is reparented under
                // circle so it travels with it, and then circle and Stand2 (1) move off in
                // opposite x directions while s11 audio stops.
                anim.scene1_main.animFalse("Stand2 (1)");
                GameObject.Find("circle1").transform.parent = GameObject.Find("circle").transform;
                yield return new WaitForSeconds(0.1f);
                iTween.MoveTo(GameObject.Find("circle"), iTween.Hash("x", 8.0f,"speed",0.9f, "easetype", iTween.EaseType.linear,  "islocal", true));
                GameObject.Find("s11").GetComponent<AudioSource>().Stop();
                iTween.MoveTo(GameObject.Find("Stand2 (1)"), iTween.Hash("x", -10.72f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true));
                yield return new WaitForSeconds(0.1f);
                // The 0.1 s pause lets the two exit tweens start before leverOff gets boxTrue and
                // hand2 is shown for the next step.
                anim.scene1_main.boxTrue("leverOff");
                anim.scene1_main.spriteTrue("hand2");
            }



        }

        // The oil bottle step on the key object is a fixed timeline. The waits of 0.1, 0.1, 1, 1,
        // 2, 1, 1 and 1 s add up to 7.2 s before the bottle is sent away.
        if (transform.gameObject.transform.name == "key")
        {
            Debug.Log("enter11");
            // Only the object named bottle is handled. There is no tag or p1 check, so the
            // sequence would run again on each new trigger entry of bottle while its BoxCollider
            // is enabled.
            if (col.gameObject.transform.name == "bottle")
            {
                anim.scene1_main.move("bottle", 5f,3.15f,0.04f);
                Debug.Log("enter12");
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                // The bottle's BoxCollider is disabled right after it is accepted, before any
                // yield, so it cannot start this sequence a second time.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.1f);
                GameObject.Find("click5").GetComponent<AudioSource>().Play();
                Destroy(col.gameObject.GetComponent<Drag>());

                yield return new WaitForSeconds(0.1f);
                // RotateTo z 0 at speed 100 stands the bottle upright in local space. The liquid
                // audio that starts here keeps playing until the Stop about 5 s later.
                iTween.RotateTo(col.gameObject, iTween.Hash("z", 0, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 100));
                GameObject.Find("liquid").GetComponent<AudioSource>().Play();

                yield return new WaitForSeconds(1f);
                // layer grows to y 1 over roughly a second at speed 1, and level then grows to
                // 1.13 and stays. About 4 s after its growth starts, layer is scaled back to 0.
                iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("y", 1f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 1f));
                yield return new WaitForSeconds(1f);

                iTween.ScaleTo(GameObject.Find("level"), iTween.Hash("y", 1.13f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 1f));
                yield return new WaitForSeconds(2f);
                GameObject.Find("kids").GetComponent<AudioSource>().Play();

                GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                yield return new WaitForSeconds(1f);

                GameObject.Find("liquid").GetComponent<AudioSource>().Stop();
                iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("y", 0f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 1f));
                yield return new WaitForSeconds(1f);
                // The bottle turns to z -90 and, a second later, leaves to local x 10 at speed 50.
                iTween.RotateTo(GameObject.Find("bottle"), iTween.Hash("z", -90, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 50));
                yield return new WaitForSeconds(1f);
                iTween.MoveTo(GameObject.Find("bottle"), iTween.Hash("x", 10, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 50));


                // Both tweens loop, so machine keeps shaking and needle keeps cycling after this
                // coroutine ends. Nothing in this class stops them.
                iTween.ShakeRotation(GameObject.Find("machine"), iTween.Hash("z", -0.52f, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 100, "looptype", iTween.LoopType.loop));
                iTween.RotateTo(GameObject.Find("needle"), iTween.Hash("z", 0, "easetype", iTween.EaseType.linear, "islocal", true, "speed", 100, "looptype", iTween.LoopType.loop));


                    GameObject.Find("kids").GetComponent<AudioSource>().Play();

                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();

                    // Button15 is brought to y -2.21. Both blink coroutines are then started; each
                    // restarts itself without end, so running this block again would add parallel
                    // blink chains on btnOn1 and btnOff1.
                    iTween.MoveTo(GameObject.Find("Button15"), iTween.Hash("y", -2.21, "easetype", iTween.EaseType.easeInBack, "time", 1,"speed",1f));
                    this.StartCoroutine(btnOnBlink());
                    this.StartCoroutine(btnOffBlink());



            }

        }

        // The welding target has no p1 gate. Each items-tagged object plays the hit cue, loses its
        // BoxCollider after 0.1 s, and counts once in countForNextScene after a further 0.5 s.
        if (transform.gameObject.transform.name == "weldingMachine1")
        {

            Debug.Log("enter11");
            if (col.gameObject.transform.tag == "items")
            {
                Debug.Log("enter12");
                GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("f").GetComponent<AudioSource>().Play();
                yield return new WaitForSeconds(0.1f);
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.5f);

                GameManager.Instance.countForNextScene++;
                // The item's SpriteRenderer is switched on only after the 0.5 s wait, so the
                // welded mark appears 0.6 s after the hit cue.
                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;

                // == 7 matches once, on the increment that reaches 7. That event moves
                // weldingMachine away after a 2 s tween delay, pauses every iTween on wheel, and
                // brings Button4 to y -1.73.
                if(GameManager.Instance.countForNextScene==7)
                {
                    iTween.MoveTo(GameObject.Find("weldingMachine"), iTween.Hash( "X", 7.41f, "y", 2.34f, "speed", 3, "easetype", iTween.EaseType.linear, "islocal", true, "delay",2f));
                    iTween.Pause(GameObject.Find("wheel"));
                    iTween.MoveTo(GameObject.Find("Button4"), iTween.Hash("y", -1.73, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();

                }

            }


        }
        if (transform.gameObject.transform.name == "weldingMachine")
        {
            // Each dots-tagged object has its collider disabled at once, so it runs this block
            // only once. Its sprite and the hit cue follow after 0.1 s. Nothing is counted here.
            if (col.gameObject.transform.tag == "dots")
            {
                Debug.Log("enter12");
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.1f);
                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("f").GetComponent<AudioSource>().Play();

            }
        }

        // The tyre stand plays the click and hit cues for every entering collider. It disables
        // that collider's BoxCollider and removes its Drag before any tag or name check, so an
        // object matching no case below is still used up.
        if (transform.gameObject.transform.name == "colliderTyre")
        {
            Debug.Log("enter12");
            GameObject.Find("click5").GetComponent<AudioSource>().Play();
            GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
            GameObject.Find("f").GetComponent<AudioSource>().Play();
            col.gameObject.GetComponent<BoxCollider>().enabled = false;
            yield return new WaitForSeconds(0.1f);
           
            Destroy(col.gameObject.GetComponent<Drag>());

            // The names are distinct, so at most one of the cases below runs, even though they
            // form three separate if chains. Only the toolsRepair case checks p1.
            if (col.gameObject.transform.tag == "toolsRepair" && GameManager.Instance.p1 == false)
            {
                Destroy(col.gameObject.GetComponent<Drag>());
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                if (col.gameObject.transform.name == "tool22")
                {
                    // tool22 here starts workTyre. That chain works the tool at two spots, for 4 s
                    // and then 3 s, and ends by bringing Button10 in.
                    iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -2.55f, "y", -1.63f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "workTyre", "OnCompleteTarget", gameObject));
                }
            }

            else if(col.gameObject.transform.name=="wheel1Stand")
            {
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("wheel1").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("wheel1Stand").GetComponent<SpriteRenderer>().enabled = false;
                // wheel1Stand and wheel11Stand both turn StandMove1 to local z 182.4; wheel2Stand
                // and wheel22Stand turn StandMove2 to -4.8. The used1, used3, used2 and used4
                // flags record which stand object was placed.
                iTween.RotateTo(GameObject.Find("StandMove1"), iTween.Hash("z", 182.4f, "speed", 50, "easetype", iTween.EaseType.easeOutBounce, "islocal", true));
                GameManager.Instance.used1 = true;

            }
            if (col.gameObject.transform.name == "wheel2Stand")
            {
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("wheel2").GetComponent<SpriteRenderer>().enabled = true;
                GameObject.Find("wheel2Stand").GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("StandMove2"), iTween.Hash("z", -4.8f, "speed", 50, "easetype", iTween.EaseType.easeOutBounce, "islocal", true));


                GameManager.Instance.used2 = true;
            }
            else if (col.gameObject.transform.name == "wheel11Stand")
            {
                GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("wheel11").GetComponent<SpriteRenderer>().enabled = true;
                // Unlike wheel1Stand, whose sprite is hidden by a name lookup, wheel11Stand and
                // wheel22Stand hide the sprite of the entering collider directly.
                col.gameObject.GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("StandMove1"), iTween.Hash("z", 182.4f, "speed", 50, "easetype", iTween.EaseType.easeOutBounce, "islocal", true));
                GameManager.Instance.used3 = true;
            }
            if (col.gameObject.transform.name == "wheel22Stand")
            {
                GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = false;
                GameObject.Find("wheel22").GetComponent<SpriteRenderer>().enabled = true;
                col.gameObject.GetComponent<SpriteRenderer>().enabled = false;
                iTween.RotateTo(GameObject.Find("StandMove2"), iTween.Hash("z", -4.8f, "speed", 50, "easetype", iTween.EaseType.easeOutBounce, "islocal", true));


                GameManager.Instance.used4 = true;
            }

        }
        // Dot filling runs across three frames that share dotsCount. frame1Anim counts
        // items-tagged dots to 92, frame2Anim counts frame2dots to 35, and frame3Anim counts
        // frame3dots to 32. Each completion lifts the finished frame away, and the lift's
        // OnComplete brings the next frame in and resets the count.
        if (transform.gameObject.transform.name == "frame1Anim")
        {
            Debug.Log("enter11");

            if (col.gameObject.transform.tag == "items")

            {
                Debug.Log("count==" + GameManager.Instance.dotsCount);
                // The dot's BoxCollider is disabled before the yield, so the same dot cannot be
                // counted twice by this block.
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.1f);

                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
                GameManager.Instance.dotsCount++;
                // The test is >= rather than ==, so the block runs for the dot that reaches 92 and
                // again for any dot counted after it. frame1 counts from whatever dotsCount
                // already holds, because only frame2Working and frame3Working reset it in this
                // class.
                if (GameManager.Instance.dotsCount >= 92)
                {
                    anim.scene1_main.animFalse("frame1Anim");
                    GameObject.Find("dropping (1)").GetComponent<AudioSource>().Stop();
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(0.1f);
                    // frame1Anim slides aside to (-7.71, -0.15). One second later frame1 rises to
                    // local y 8.9 at speed 5, and its OnComplete is frame2Working.
                    iTween.MoveTo(GameObject.Find("frame1Anim"), iTween.Hash("x", -7.71f, "y", -0.15f, "speed", 6, "easetype", iTween.EaseType.linear, "islocal", true));
                    yield return new WaitForSeconds(1f);
                    iTween.MoveTo(GameObject.Find("frame1"), iTween.Hash("x", -0.08f, "y", 8.9f, "speed", 5, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "frame2Working", "OnCompleteTarget", gameObject));
                }
            }
        }
        if (transform.gameObject.transform.name == "frame2Anim")
        {
            Debug.Log("enter11");

            if (col.gameObject.transform.tag == "frame2dots")
            {
                Debug.Log("enter12");
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.1f);

                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
                GameManager.Instance.dotsCount++;
                // frame2 counts from 0, because frame2Working reset dotsCount before this branch's
                // dots began to arrive.
                if (GameManager.Instance.dotsCount >= 35)
                {
                    anim.scene1_main.animFalse("frame2Anim");
                    GameObject.Find("dropping (1)").GetComponent<AudioSource>().Stop();
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();
                    yield return new WaitForSeconds(0.1f);
                    iTween.MoveTo(GameObject.Find("frame2Anim"), iTween.Hash("x", -7.71f, "y", -0.15f, "speed", 6, "easetype", iTween.EaseType.linear, "islocal", true));
                    yield return new WaitForSeconds(1f);
                    // frame2 was placed at (-0.08, 0.9) by frame2Working, so rising to y 8.9 is an
                    // 8-unit move. At speed 5 it takes 8 / 5 = 1.6 s before frame3Working runs.
                    iTween.MoveTo(GameObject.Find("frame2"), iTween.Hash("x", -0.08f, "y", 8.9f, "speed", 5, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "frame3Working", "OnCompleteTarget", gameObject));
                }
            }
        }
        if (transform.gameObject.transform.name == "frame3Anim")
        {
            Debug.Log("enter11");

            if (col.gameObject.transform.tag == "frame3dots")
            {
                Debug.Log("enter12");
                col.gameObject.GetComponent<BoxCollider>().enabled = false;
                yield return new WaitForSeconds(0.1f);

                col.gameObject.GetComponent<SpriteRenderer>().enabled = true;
                GameManager.Instance.dotsCount++;
                if (GameManager.Instance.dotsCount >= 32)
                {
                    anim.scene1_main.animFalse("frame3Anim");
                    GameObject.Find("dropping (1)").GetComponent<AudioSource>().Stop();
                    // In this third frame the 0.1 s wait comes before the celebration cue rather
                    // than after it.
                    yield return new WaitForSeconds(0.1f);
                    GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
                    GameObject.Find("kids").GetComponent<AudioSource>().Play();
                    iTween.MoveTo(GameObject.Find("frame3Anim"), iTween.Hash("x", -7.71f, "y", -0.15f, "speed", 6, "easetype", iTween.EaseType.linear, "islocal", true));
                    yield return new WaitForSeconds(1f);
                    // The last lift calls nextAfter3Frames instead of bringing in another frame.
                    iTween.MoveTo(GameObject.Find("frame3"), iTween.Hash("x", -0.08f, "y", 8.9f, "speed", 5, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "nextAfter3Frames", "OnCompleteTarget", gameObject));
                }
            }
        }
    }
    /// <summary>
    /// This is the OnComplete of frame1's lift. It resets dotsCount so frame2Anim counts from 0,
    /// drops frame2 to local (-0.08, 0.9), and shows btnOn1 with a newly started btnOnBlink chain.
    /// </summary>
    public void frame2Working()
    {
        GameManager.Instance.dotsCount = 0;
        iTween.MoveTo(GameObject.Find("frame2"), iTween.Hash("x", -0.08f, "y", 0.9f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));
        this.StartCoroutine(btnOnBlink());
        anim.scene1_main.spriteTrue("btnOn1");
        anim.scene1_main.boxTrue("btnOn1");
    }
    /// <summary>
    /// Same as frame2Working, but for the third frame. Each call starts its own btnOnBlink chain,
    /// so after both have run, two chains tint btnOn1 on independent 1.2 s cycles.
    /// </summary>
    public void frame3Working()
    {
        GameManager.Instance.dotsCount = 0;
        iTween.MoveTo(GameObject.Find("frame3"), iTween.Hash("x", -0.08f, "y", 0.9f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));
        this.StartCoroutine(btnOnBlink());
        anim.scene1_main.spriteTrue("btnOn1");
        anim.scene1_main.boxTrue("btnOn1");
    }
    /// <summary>
    /// Final callback of the frame-dot sequence: the celebration plays and Button3_1 drops to y
    /// -1.73 over 1 s.
    /// </summary>
    public void nextAfter3Frames()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("Button3_1"), iTween.Hash("y", -1.73, "easetype", iTween.EaseType.easeInOutBounce, "time", 1));
    }
    /// <summary>
    /// Blinks btnOn1 without end. It waits 1 s, tints the sprite to (0.2, 0.2, 0.2), waits 0.2 s,
    /// restores white, then starts a fresh copy of itself and returns, so one cycle is 1.2 s. Unity
    /// ends it only when this GameObject is deactivated or destroyed, or coroutines are stopped on
    /// this component.
    /// </summary>
    IEnumerator btnOnBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOn1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
        this.StartCoroutine(btnOnBlink());
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// OnComplete of the train's final move. It pauses the five looping tyre rotations that the
    /// train branch resumed and started, so the wheels stop as the train arrives.
    /// </summary>
    public void comp()
    {
        iTween.Pause(GameObject.Find("tyre"));
        iTween.Pause(GameObject.Find("tyre (1)"));
        iTween.Pause(GameObject.Find("tyre (2)"));
        iTween.Pause(GameObject.Find("tyre (3)"));
        iTween.Pause(GameObject.Find("tyre (4)"));
    }
    /// <summary>
    /// Ends each engine step. It plays the hit cue, moves Stand2 while ItemsCount is under 20, and
    /// reveals the part ItemsCount names. Example: 9 shows nut and item_9, and 16 shows item_17 and
    /// item_16 but gives item_16 alone a boxTrue call. Values above 21 only play the cues.
    /// </summary>
    public void Comp2()
    {
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        // At 20 and 21 Stand2 stays where it is, because those steps bring in key and oilBottle
        // rather than a part.
        if (GameManager.Instance.ItemsCount< 20)
        {
            anim.scene1_main.moveRobotFrame("Stand2", 4.58f, 1.41f, 5f);
        }
        GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
        // Case 1 calls spriteTrue on item_1 and item_1011 but makes no boxTrue call, unlike cases
        // 2 to 19.
        if (GameManager.Instance.ItemsCount == 1)
        {
            anim.scene1_main.spriteTrue("item_1");
            anim.scene1_main.spriteTrue("item_1011");

        }
        else if (GameManager.Instance.ItemsCount == 2)
        {
            anim.scene1_main.spriteTrue("item_2");
            anim.scene1_main.boxTrue("item_2");

        }
        else if (GameManager.Instance.ItemsCount == 3)
        {
            Debug.Log("im 3");
            anim.scene1_main.spriteTrue("item_3");
            anim.scene1_main.boxTrue("item_3");
        }
        else if (GameManager.Instance.ItemsCount == 4)
        {
            anim.scene1_main.spriteTrue("item_4");
            anim.scene1_main.boxTrue("item_4");

        }
        else if (GameManager.Instance.ItemsCount == 5)
        {
            anim.scene1_main.spriteTrue("item_5");
            anim.scene1_main.boxTrue("item_5");

        }
        else if (GameManager.Instance.ItemsCount == 6)
        {
            anim.scene1_main.spriteTrue("item_6");
            anim.scene1_main.boxTrue("item_6");

        }
        else if (GameManager.Instance.ItemsCount == 7)
        {
            anim.scene1_main.spriteTrue("item_7");
            anim.scene1_main.boxTrue("item_7");

        }
        else if (GameManager.Instance.ItemsCount == 8)
        {
            anim.scene1_main.spriteTrue("item_8");
            anim.scene1_main.boxTrue("item_8");
        }
        else if (GameManager.Instance.ItemsCount == 9)
        {
            // nut is shown together with item_9. nut is the object that work2 later rotates when
            // tool33 is used.
            anim.scene1_main.spriteTrue("nut");
            anim.scene1_main.spriteTrue("item_9");
            anim.scene1_main.boxTrue("item_9");

        }
        else if (GameManager.Instance.ItemsCount == 10)
        {
            anim.scene1_main.spriteTrue("item_10");
            anim.scene1_main.boxTrue("item_10");

        }
        else if (GameManager.Instance.ItemsCount == 11)
        {

            anim.scene1_main.spriteTrue("item_11");
            anim.scene1_main.boxTrue("item_11");

        }
        else if (GameManager.Instance.ItemsCount == 12)
        {
            anim.scene1_main.spriteTrue("item_12");
            anim.scene1_main.boxTrue("item_12");

        }
        else if (GameManager.Instance.ItemsCount == 13)
        {
            anim.scene1_main.spriteTrue("item_13");
            anim.scene1_main.boxTrue("item_13");

        }
        else if (GameManager.Instance.ItemsCount == 14)
        {

            anim.scene1_main.spriteTrue("item_14");
            anim.scene1_main.boxTrue("item_14");

        }
        else if (GameManager.Instance.ItemsCount == 15)
        {
            anim.scene1_main.spriteTrue("item_15");
            anim.scene1_main.boxTrue("item_15");

        }
        else if (GameManager.Instance.ItemsCount == 16)
        {


            anim.scene1_main.spriteTrue("item_17");
            anim.scene1_main.spriteTrue("item_16");
            anim.scene1_main.boxTrue("item_16");

        }
        else if(GameManager.Instance.ItemsCount==17)
        {
            anim.scene1_main.spriteTrue("item_17");
            anim.scene1_main.boxTrue("item_17");
        }
        else if (GameManager.Instance.ItemsCount == 18)
        {
            anim.scene1_main.spriteTrue("item_18");
            anim.scene1_main.boxTrue("item_18");

        }
        else if (GameManager.Instance.ItemsCount == 19)
        {
            anim.scene1_main.spriteTrue("item_19");
            anim.scene1_main.boxTrue("item_19");
        }
        else if (GameManager.Instance.ItemsCount == 20)

        {
            Debug.Log("in11");

            // Case 20 brings key to local y 1.44 and oilBottle to x -3.98, both at speed 10.
            iTween.MoveTo(GameObject.Find("key"), iTween.Hash("y", 1.44f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));
            iTween.MoveTo(GameObject.Find("oilBottle"), iTween.Hash("x", -3.98f, "speed", 10, "easetype", iTween.EaseType.linear, "islocal", true));

        }
        else if (GameManager.Instance.ItemsCount == 21)

        {
            // oilBottle tilts to z -10.7 at speed 40 and then runs oilWorking. This case is
            // reached when the oilBottle drop stores 21.
            iTween.RotateTo(GameObject.Find("oilBottle"), iTween.Hash("z", -10.7f, "speed", 40f, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "oilWorking", "OnCompleteTarget", this.gameObject));

        }

    }
    /// <summary>
    /// Frame counterpart of Comp2. It always moves Stand2 with 4.41, 1.6, 5 and reveals item_N for
    /// ItemsCount N from 1 to 25, adding item_111 at 11 and item_121 at 12. It is the OnComplete of
    /// most frame part moves and of fwork1Off, framework22Off and framwwork44Off.
    /// </summary>
    public void frameComp()
    {
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        anim.scene1_main.moveRobotFrame("Stand2", 4.41f, 1.6f, 5f);
        GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
        if (GameManager.Instance.ItemsCount == 1)
        {
            anim.scene1_main.spriteTrue("item_1");
            anim.scene1_main.spriteTrue("item_1011");

        }
        else if (GameManager.Instance.ItemsCount == 2)
        {
            anim.scene1_main.spriteTrue("item_2");
            anim.scene1_main.boxTrue("item_2");

        }
        else if (GameManager.Instance.ItemsCount == 3)
        {
            anim.scene1_main.spriteTrue("item_3");
            anim.scene1_main.boxTrue("item_3");
        }
        else if (GameManager.Instance.ItemsCount == 4)
        {
            anim.scene1_main.spriteTrue("item_4");
            anim.scene1_main.boxTrue("item_4");

        }
        else if (GameManager.Instance.ItemsCount == 5)
        {
            anim.scene1_main.spriteTrue("item_5");
            anim.scene1_main.boxTrue("item_5");

        }
        else if (GameManager.Instance.ItemsCount == 6)
        {
            anim.scene1_main.spriteTrue("item_6");
            anim.scene1_main.boxTrue("item_6");

        }
        else if (GameManager.Instance.ItemsCount == 7)
        {
            anim.scene1_main.spriteTrue("item_7");
            anim.scene1_main.boxTrue("item_7");

        }
        else if (GameManager.Instance.ItemsCount == 8)
        {
            anim.scene1_main.spriteTrue("item_8");
            anim.scene1_main.boxTrue("item_8");
        }
        else if (GameManager.Instance.ItemsCount == 9)
        {
            anim.scene1_main.spriteTrue("item_9");
            anim.scene1_main.boxTrue("item_9");



        }
        else if (GameManager.Instance.ItemsCount == 10)
        {
            anim.scene1_main.spriteTrue("item_10");
            anim.scene1_main.boxTrue("item_10");

        }
        else if (GameManager.Instance.ItemsCount == 11)
        {
            anim.scene1_main.spriteTrue("item_11");
            anim.scene1_main.boxTrue("item_11");

            // item_111 gets spriteTrue only; it receives no boxTrue call.
            anim.scene1_main.spriteTrue("item_111");
        }
        else if (GameManager.Instance.ItemsCount == 12)
        {
            // item_121 gets spriteTrue only, and it is shown before item_12.
            anim.scene1_main.spriteTrue("item_121");


            anim.scene1_main.spriteTrue("item_12");
            anim.scene1_main.boxTrue("item_12");

        }
        else if (GameManager.Instance.ItemsCount == 13)
        {
            anim.scene1_main.spriteTrue("item_13");
            anim.scene1_main.boxTrue("item_13");

        }
        else if (GameManager.Instance.ItemsCount == 14)
        {

            anim.scene1_main.spriteTrue("item_14");
            anim.scene1_main.boxTrue("item_14");

        }
        else if (GameManager.Instance.ItemsCount == 15)
        {
            anim.scene1_main.spriteTrue("item_15");
            anim.scene1_main.boxTrue("item_15");

        }
        else if (GameManager.Instance.ItemsCount == 16)
        {

            anim.scene1_main.spriteTrue("item_16");
            anim.scene1_main.boxTrue("item_16");

        }
        else if (GameManager.Instance.ItemsCount == 17)
        {
            anim.scene1_main.spriteTrue("item_17");
            anim.scene1_main.boxTrue("item_17");
        }
        else if (GameManager.Instance.ItemsCount == 18)
        {
            anim.scene1_main.spriteTrue("item_18");
            anim.scene1_main.boxTrue("item_18");

        }
        else if (GameManager.Instance.ItemsCount == 19)
        {
            anim.scene1_main.spriteTrue("item_19");
            anim.scene1_main.boxTrue("item_19");

        }
        else if (GameManager.Instance.ItemsCount == 20)
        {
            anim.scene1_main.spriteTrue("item_20");
            anim.scene1_main.boxTrue("item_20");

        }
        else if (GameManager.Instance.ItemsCount == 21)
        {
            anim.scene1_main.spriteTrue("item_21");
            anim.scene1_main.boxTrue("item_21");

        }
        else if (GameManager.Instance.ItemsCount == 22)
        {
            anim.scene1_main.spriteTrue("item_22");
            anim.scene1_main.boxTrue("item_22");

        }
        else if (GameManager.Instance.ItemsCount == 23)
        {
            anim.scene1_main.spriteTrue("item_23");
            anim.scene1_main.boxTrue("item_23");

        }
        else if (GameManager.Instance.ItemsCount == 24)
        {
            anim.scene1_main.spriteTrue("item_24");
            anim.scene1_main.boxTrue("item_24");

        }
        else if (GameManager.Instance.ItemsCount == 25)
        {
            anim.scene1_main.spriteTrue("item_25");
            anim.scene1_main.boxTrue("item_25");

        }

    }
    /// <summary>
    /// Bike counterpart of Comp2. After the cues and a Stand2 move with 4.41, 1.99, 5, it reveals
    /// item_N for ItemsCount N from 1 to 15. Most cases also move one already placed part to
    /// layer2. Example: 5, stored by item_2, sets item_2 to layer2 and reveals item_5.
    /// </summary>
    public void bikeSettingUp()
    {
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        anim.scene1_main.moveRobotFrame("Stand2",4.41f,1.99f,5f);
        GameObject.Find("machineMove").GetComponent<AudioSource>().Play();
        if (GameManager.Instance.ItemsCount == 1)
        {
            anim.scene1_main.boxTrue("item_1");
            anim.scene1_main.spriteTrue("item_1");
            // The part moved to layer2 is named per case. At 1 it is item_7; in several cases it
            // is the part that stored the current value, as with 2 and item_1 or 5 and item_2.
            GameObject.Find("item_7").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

        }
        else if (GameManager.Instance.ItemsCount == 2)
        {
            GameObject.Find("item_1").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";



            anim.scene1_main.spriteTrue("item_2");
            anim.scene1_main.boxTrue("item_2");

        }
        else if (GameManager.Instance.ItemsCount == 3)
        {
            GameObject.Find("item_6").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_3");
            anim.scene1_main.boxTrue("item_3");
        }
        else if (GameManager.Instance.ItemsCount == 4)
        {
            anim.scene1_main.spriteTrue("item_4");
            anim.scene1_main.boxTrue("item_4");
            GameObject.Find("item_3").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";


        }
        else if (GameManager.Instance.ItemsCount == 5)
        {
            GameObject.Find("item_2").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_5");
            anim.scene1_main.boxTrue("item_5");

        }
        else if (GameManager.Instance.ItemsCount == 6)
        {
            GameObject.Find("item_5").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_6");
            anim.scene1_main.boxTrue("item_6");

        }
        else if (GameManager.Instance.ItemsCount == 7)
        {
            GameObject.Find("item_3").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_7");
            anim.scene1_main.boxTrue("item_7");

        }
        else if (GameManager.Instance.ItemsCount == 8)
        {
            anim.scene1_main.spriteTrue("item_8");
            anim.scene1_main.boxTrue("item_8");
            GameObject.Find("item_7").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

        }
        else if (GameManager.Instance.ItemsCount == 9)
        {
            GameObject.Find("item_8").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_9");
            anim.scene1_main.boxTrue("item_9");



        }
        else if (GameManager.Instance.ItemsCount == 10)
        {
            GameObject.Find("item_9").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_10");
            anim.scene1_main.boxTrue("item_10");

        }
        else if (GameManager.Instance.ItemsCount == 11)
        {
            // Case 11 reveals item_11 and moves no part to layer2, as do cases 15 and 1 apart from
            // item_7.
            anim.scene1_main.spriteTrue("item_11");
            anim.scene1_main.boxTrue("item_11");

           
        }
        else if (GameManager.Instance.ItemsCount == 12)
        {
            GameObject.Find("item_11").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_12");
            anim.scene1_main.boxTrue("item_12");
            GameObject.Find("item_11").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";


        }
        else if (GameManager.Instance.ItemsCount == 13)
        {
            GameObject.Find("item_10").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_13");
            anim.scene1_main.boxTrue("item_13");

        }
        else if (GameManager.Instance.ItemsCount == 14)
        {
            GameObject.Find("item_13").GetComponent<SpriteRenderer>().sortingLayerName = "layer2";

            anim.scene1_main.spriteTrue("item_14");
            anim.scene1_main.boxTrue("item_14");

        }
        else if (GameManager.Instance.ItemsCount == 15)
        {
            anim.scene1_main.spriteTrue("item_15");
            anim.scene1_main.boxTrue("item_15");

        }

    }
    /// <summary>
    /// A single call schedules the whole finale through delays. layer scales to y 0.48 at once and
    /// back to 0 after 4 s, oilBottle leaves after 5 s, key rises to y 10 after 6 s, and scene1Next
    /// runs at 8 s.
    /// </summary>
    public void oilWorking()
    {
        iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("y", 0.48f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.ScaleTo(GameObject.Find("layer"), iTween.Hash("y", 0.0f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true, "delay",4f));
        iTween.MoveTo(GameObject.Find("oilBottle"), iTween.Hash("x", -10f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 5));
        iTween.MoveTo(GameObject.Find("key"), iTween.Hash("y", 10, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true, "delay", 6));


        // Invoke looks scene1Next up by name when the 8 s expire. Renaming that method breaks this
        // call without a compile error.
        Invoke("scene1Next", 8f);

    }
    /// <summary>
    /// Engine finale: item_14 turns once by -45 degrees, engine loops toward local y -0.44, item_17
    /// swings ping-pong to z -70, the celebration plays, and Button1 comes to y -2.21.
    /// </summary>
    public void scene1Next()
    {
        
       iTween.RotateBy(GameObject.Find("item_14"), iTween.Hash("z", -45f, "speed", 200, "easetype", iTween.EaseType.linear, "islocal", true));

        iTween.MoveTo(GameObject.Find("engine"), iTween.Hash("y", -0.44f, "speed", 5f, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.loop));
    iTween.RotateTo(GameObject.Find("item_17"), iTween.Hash("z", -70f, "speed", 150, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("Button1"), iTween.Hash("y", -2.21, "easetype", iTween.EaseType.easeInOutQuint, "time", 1,"speed",50f));
    }
    /// <summary>
    /// Calls spriteTrue on btnOn1 only, without the boxTrue call or blink that frame2Working and
    /// frame3Working add.
    /// </summary>
    public void btnOn1Func()
    {
        anim.scene1_main.spriteTrue("btnOn1");
       
    }
    /// <summary>
    /// OnComplete of each cut piece's move in the cutting branch. It plays the celebration, then
    /// calls spriteTrue and boxTrue on btnOff1 and starts one btnOffBlink chain per completed cut.
    /// </summary>
    public void OffFrame1()
    {
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
        anim.scene1_main.spriteTrue("btnOff1");
        anim.scene1_main.boxTrue("btnOff1");
        this.StartCoroutine(btnOffBlink());
    }
    /// <summary>
    /// Same self-restarting 1.2 s blink as btnOnBlink, applied to btnOff1.
    /// </summary>
    IEnumerator btnOffBlink()
    {
        yield return new WaitForSeconds(1f);
        GameObject.Find("btnOff1").GetComponent<SpriteRenderer>().color = new Color(0.2f, 0.2f, 0.2f, 1f);
        yield return new WaitForSeconds(0.2f);
        GameObject.Find("btnOff1").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1f);
        this.StartCoroutine(btnOffBlink());
    }
    /// <summary>
    /// Reached as an OnComplete, where the string "tool21" names this method rather than the
    /// object. It parks tool21 at local (-3.81, -0.24); tool22 and rynch2Frame use the same spot.
    /// </summary>
    public void tool21()
    {
        iTween.MoveTo(GameObject.Find("tool21"), iTween.Hash("x", -3.81f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
    }
    /// <summary>
    /// Called by the engine's item_18 drop and the frame's item_25 drop, so tool22 comes to (-3.81,
    /// -0.24) after either part lands.
    /// </summary>
    public void tool22()
    {
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -3.81f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
    }
    /// <summary>
    /// Rynch1 parks at (-3, -0.24), slightly right of the spot used by the other tools. It is
    /// called after the engine's item_19 and the frame's item_23.
    /// </summary>
    public void rynch1Frame()
    {
        iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -3f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
    }
    /// <summary>
    /// OnComplete of framework33Off. It brings Rynch2 in once Rynch1 has left the frame.
    /// </summary>
    public void rynch2Frame()
    {
        iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", -3.81f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
    }
    /// <summary>
    /// hammer's work on the engine. It starts the hammer animation and hammers audio, ping-pongs
    /// item_2 toward local x -2.1 at speed 2, and schedules work2Off in 3 s.
    /// </summary>
    public void engineWork1()
    {
        anim.scene1_main.animTrue("hammer");
        GameObject.Find("hammers").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("item_2"), iTween.Hash("x", -2.1f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        // Invoke counts 3 s of game time regardless of the tween's state. The timer is not
        // cancelled anywhere in this class.
        Invoke("work2Off",3f);
    }
    /// <summary>
    /// Pauses item_2 wherever the ping-pong has reached and sends hammer out to x -7. Unlike the
    /// other work-off methods it leaves ItemsCount as it is and chains to hammer2Engine instead of
    /// Comp2, so the next step is the hammer2 drop.
    /// </summary>
    public void work2Off()
    {
        iTween.Pause(GameObject.Find("item_2"));
        anim.scene1_main.animFalse("hammer");
        GameObject.Find("hammers").GetComponent<AudioSource>().Stop();

        iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete","hammer2Engine","OnCompleteTarget",this.gameObject));

    }
    /// <summary>
    /// hammer2's work: item_3 ping-pongs toward local y 0.8 for 3 s under the hammer2 animation.
    /// </summary>
    public void engineWork2()
    {
        anim.scene1_main.animTrue("hammer2");
        GameObject.Find("hammers").GetComponent<AudioSource>().Play();

        iTween.MoveTo(GameObject.Find("item_3"), iTween.Hash("y", 0.8f, "speed", 2, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        Invoke("work2EngineOff", 3f);
    }
    /// <summary>
    /// ItemsCount 4 is written in the same frame the MoveTo starts, well before the move at speed
    /// 12 ends. Comp2 therefore reads 4 and reveals item_4.
    /// </summary>
    public void work2EngineOff()
    {
        iTween.Pause(GameObject.Find("item_3"));
        anim.scene1_main.animFalse("hammer2");
        GameObject.Find("hammers").GetComponent<AudioSource>().Stop();

        iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
        GameManager.Instance.ItemsCount = 4;
        
    }
    /// <summary>
    /// tool22's work on the engine: item_18 swings ping-pong to z -45 with screw fitting audio, and
    /// work3EngineOff follows 3 s later.
    /// </summary>
    public void engineWork3()
    {
        anim.scene1_main.animTrue("tool22");
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Play();
        iTween.RotateTo(GameObject.Find("item_18"), iTween.Hash("z", -45f, "speed", 150, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        Invoke("work3EngineOff", 3f);
    }
    /// <summary>
    /// Stores 19 before Comp2 runs, so the reveal after this step is item_19.
    /// </summary>
    public void work3EngineOff()
    {
        iTween.Pause(GameObject.Find("item_18"));
        anim.scene1_main.animFalse("tool22");
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Stop();
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
        GameManager.Instance.ItemsCount = 19;
    }
    /// <summary>
    /// Rynch1's work on the engine: item_19 swings to z -45 for 3 s, then work4EngineOff.
    /// </summary>
    public void engineWork4()
{
        anim.scene1_main.animTrue("Rynch1");
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Play();
        iTween.RotateTo(GameObject.Find("item_19"), iTween.Hash("z", -45f, "speed", 150, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
    Invoke("work4EngineOff", 3f);
}
/// <summary>
/// Stores 20, which sends Comp2 into its key and oilBottle case instead of revealing a part.
/// </summary>
public void work4EngineOff()
{
    iTween.Pause(GameObject.Find("item_19"));
        anim.scene1_main.animFalse("Rynch1");
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Stop();
        iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
        GameManager.Instance.ItemsCount = 20;
    }

    /// <summary>
    /// OnComplete of the item_3 engine drop. It brings hammer to (-3.89, -0.24), starting the
    /// hammer-then-hammer2 pair of steps.
    /// </summary>
    public void hammer1Engine()
    {
        iTween.MoveTo(GameObject.Find("hammer"), iTween.Hash("x", -3.89f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true));
    }
    /// <summary>
    /// OnComplete of work2Off. hammer2 parks at the same spot hammer used.
    /// </summary>
    public void hammer2Engine()
    {
        iTween.MoveTo(GameObject.Find("hammer2"), iTween.Hash("x", -3.89f, "y", -0.24f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true));
    }
    /// <summary>
    /// OnComplete of item_10's engine drop. The string "tool33" there names this method, not the
    /// object.
    /// </summary>
    public void tool33()
    {
        iTween.MoveTo(GameObject.Find("tool33"), iTween.Hash("x",-3.81f,"y",-0.24f,"speed",8,"easetype",iTween.EaseType.linear,"islocal",true));
    }
    /// <summary>
    /// tool33's work, reached from both the engine and the frame drops of tool33. nut swings
    /// ping-pong to z -45 at speed 100 with screw fitting audio for 3 s, then work3Off runs.
    /// </summary>
    public void work2()
    {
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Play();
        anim.scene1_main.animTrue("tool33");
        iTween.RotateTo(GameObject.Find("nut"), iTween.Hash("z", -45f, "speed", 100, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        Invoke("work3Off", 3f);
    }
    /// <summary>
    /// Always stores 11 and chains to Comp2 after tool33 leaves to x -7, whichever branch started
    /// tool33.
    /// </summary>
    public void work3Off()
    {
        iTween.Pause(GameObject.Find("nut"));
        anim.scene1_main.animFalse("tool33");
        Debug.Log("interested 3");
        GameObject.Find("screw fitting").GetComponent<AudioSource>().Stop();
        iTween.MoveTo(GameObject.Find("tool33"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "Comp2", "OnCompleteTarget", this.gameObject));
        GameManager.Instance.ItemsCount = 11;
    }
    /// <summary>
    /// Frame-only step for tool21. It moves the tool again to (0.74, 0.52), the spot the frame drop
    /// already sent it to, so this move is at most a short one before fwork runs.
    /// </summary>
    public void fWork1()
    {
        iTween.MoveTo(GameObject.Find("tool21"), iTween.Hash("x", 0.74f, "y", 0.52f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true,"OnComplete","fwork","OnCompleteTarget",this.gameObject));
    }
    /// <summary>
    /// Shared tool21 work. item_1 ping-pongs toward local y -0.99 at speed 8 with the tool21
    /// animation and hammers audio for 3 s, then fwork1Off runs. The engine branch reaches this
    /// method directly.
    /// </summary>
    public void fwork()
    {
        iTween.MoveTo(GameObject.Find("item_1"), iTween.Hash("y",-0.99f, "speed", 8, "easetype", iTween.EaseType.linear, "islocal", true, "looptype", iTween.LoopType.pingPong));
        anim.scene1_main.animTrue("tool21");
        GameObject.Find("hammers").GetComponent<AudioSource>().Play();
        Invoke("fwork1Off", 3f);
    }
    /// <summary>
    /// Ends with frameComp in both branches and leaves ItemsCount unchanged. The reveal therefore
    /// depends on the last value a part drop stored, such as 3 after the frame's item_1.
    /// </summary>
    public void fwork1Off()
    {
        GameObject.Find("hammers").GetComponent<AudioSource>().Stop();
        anim.scene1_main.animFalse("tool21");
        iTween.Pause(GameObject.Find("item_1"));
        iTween.MoveTo(GameObject.Find("tool21"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", this.gameObject));
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// First of two tool22 turns on the frame: item_24 swings ping-pong to z -45 for 3 s with screw
    /// fitting (1) audio.
    /// </summary>
    public void workFrameR1()
    {
        anim.scene1_main.animTrue("tool22");
        iTween.RotateTo(GameObject.Find("item_24"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150));
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
        Invoke("framework11Off",3f);
    }
    /// <summary>
    /// Instead of leaving, tool22 moves to (0.7, -1.3) and chains into workFrameR2 for the second
    /// turn.
    /// </summary>
    public void framework11Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("item_24"));
        anim.scene1_main.animFalse("tool22");
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", 0.7f, "y", -1.3f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "workFrameR2", "OnCompleteTarget", this.gameObject));
        GameObject.Find("f").GetComponent<AudioSource>().Play();

    }
    /// <summary>
    /// Second tool22 turn: item_25 swings for 3 s, then framework22Off runs.
    /// </summary>
    public void workFrameR2()
    {
        anim.scene1_main.animTrue("tool22");

        iTween.RotateTo(GameObject.Find("item_25"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150));
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
        Invoke("framework22Off", 3f);
    }
    /// <summary>
    /// tool22 leaves to x -7, then frameComp reads the 11 stored by the item_25 drop and reveals
    /// item_11 and item_111.
    /// </summary>
    public void framework22Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("item_25"));
        anim.scene1_main.animFalse("tool22");
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", this.gameObject));
        GameObject.Find("f").GetComponent<AudioSource>().Play();

    }
    /// <summary>
    /// Rynch1's work on the frame: item_22 swings for 3 s, then framework33Off runs.
    /// </summary>
    public void workFrameR3()
    {
        anim.scene1_main.animTrue("Rynch1");
        iTween.RotateTo(GameObject.Find("item_22"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150));
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
        Invoke("framework33Off", 3f);
    }
    /// <summary>
    /// Rynch1 leaves to x -7, and its OnComplete rynch2Frame brings Rynch2 in for the paired turn.
    /// </summary>
    public void framework33Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("item_22"));
        anim.scene1_main.animFalse("Rynch1");
        iTween.MoveTo(GameObject.Find("Rynch1"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "rynch2Frame", "OnCompleteTarget", this.gameObject));
        GameObject.Find("f").GetComponent<AudioSource>().Play();

    }
    /// <summary>
    /// Rynch2's BoxCollider is disabled as its work starts, so Rynch2 raises no further trigger
    /// events through that collider while item_23 swings.
    /// </summary>
    public void workFrameR4()
    {
        anim.scene1_main.animTrue("Rynch2");
        iTween.RotateTo(GameObject.Find("item_23"), iTween.Hash("z", -45f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "speed", 150));
        GameObject.Find("Rynch2").GetComponent<BoxCollider>().enabled = false;

        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
       Invoke("framwwork44Off", 3f);
    }
    /// <summary>
    /// Stores 13, the same value the item_23 drop stored, so frameComp reveals item_13 once Rynch2
    /// has left.
    /// </summary>
    public void framwwork44Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        iTween.Pause(GameObject.Find("item_23"));
        anim.scene1_main.animFalse("Rynch2");
        iTween.MoveTo(GameObject.Find("Rynch2"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "frameComp", "OnCompleteTarget", this.gameObject));
        GameObject.Find("f").GetComponent<AudioSource>().Play();
        GameManager.Instance.ItemsCount = 13;
    }
    /// <summary>
    /// tool22 on the tyre stand: 4 s of work with screw fitting (1) audio, then fwork441Off.
    /// </summary>
    public void workTyre()
    {
        anim.scene1_main.animTrue("tool22");
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
        Invoke("fwork441Off", 4f);
    }
    /// <summary>
    /// Moves tool22 to (2.36, -1.55) and runs fwork551 there, after playing the hit cue.
    /// </summary>
    public void fwork441Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        anim.scene1_main.animFalse("tool22");
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", 2.36f, "y", -1.55f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true, "OnComplete", "fwork551", "OnCompleteTarget", this.gameObject));
        GameObject.Find("Hit1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("f").GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Second tyre spot: 3 s of work, then fwork551Off.
    /// </summary>
    public void fwork551()
    {
        anim.scene1_main.animTrue("tool22");
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Play();
        Invoke("fwork551Off", 3f);
    }
    /// <summary>
    /// Ends the tyre step. tool22 leaves to x -7 with no callback, the celebration plays, and
    /// Button10 drops to y -2.21.
    /// </summary>
    public void fwork551Off()
    {
        GameObject.Find("screw fitting (1)").GetComponent<AudioSource>().Stop();
        anim.scene1_main.animFalse("tool22");
        iTween.MoveTo(GameObject.Find("tool22"), iTween.Hash("x", -7f, "speed", 12, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("Gud").GetComponent<ParticleSystem>().Play();
        GameObject.Find("kids").GetComponent<AudioSource>().Play();
        iTween.MoveTo(GameObject.Find("Button10"), iTween.Hash("y", -2.21, "easetype", iTween.EaseType.easeInBack, "time", 1, "speed", 1f));
    }
}
