/*
 * Moves a sprite with the mouse while its collider is dragged and, depending on the scene's build
 * index and the object's name, turns each drag frame into a step of that scene: dropping an item
 * into a target area, or rubbing a tool over an area until a dirt sprite fades out. Each frame the
 * object is first placed at the cursor, and then its pivot is tested against the renderer bounds
 * of target objects looked up by name with GameObject.Find. Progress is kept in sprite alpha
 * values and in flags on GameManager.Instance, and the flags shut off areas that are already
 * cleared. Finishing a step calls a method on the scene's controller object, and drop items also
 * destroy this component so their drag ends. After the scene logic, ActionMoveEvent is raised on
 * every drag frame that has a subscriber.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider2D))]

public partial class DDrag : MonoBehaviour

{
    
    /// <summary>
    /// Unity calls this once per frame while a mouse button that was pressed over this object's
    /// collider stays held, which is why the class requires a BoxCollider2D. Each call is a single
    /// pass: position update, then checks keyed on Application.loadedLevel and transform.name, then
    /// the event. Every branch compares both values with ==, so an object whose scene or name
    /// matches none of them is dragged with no further effect. Build indices 4 to 10 are handled,
    /// and 5, 6, 7 and 8 are each split across two separate blocks that both run on every call.
    /// </summary>
    void OnMouseDrag()

    {
        // Only the cursor's pixel x and y come from Input.mousePosition, whose z is 0, so the
        // depth screenPoint.z is used in its place. ScreenToWorldPoint reads that z as a distance
        // from the camera, which keeps the dragged object at one fixed depth for the whole drag
        // instead of putting it on the camera plane.
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);

        // Camera.main returns the enabled camera tagged MainCamera, so the scene needs one. offset
        // is added after the conversion, in world units, so the pivot stays a fixed distance from
        // the cursor's world point. Example: the cursor maps to (2, 1, 0) and offset is (-0.3,
        // 0.2, 0), which puts the pivot at (1.7, 1.2, 0).
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;



       
        // All bounds tests below compare against curPosition, which is the object's pivot after the
        // move.
        transform.position = curPosition;

        

        // Application.loadedLevel is the build index of the last scene loaded. Index 4 is the only
        // scene whose Mango, Tool2, Tool1, Tool3 and Tool4 branches all sit in one block. Every
        // completion in it reports to the Room_1Repair component on the object with that name.
        if (Application.loadedLevel == 4)
        {

            // Mango is a one-time drop item. The four nested tests below are all strict, so the
            // pivot must lie inside Rect's renderer bounds and not on an edge. Example: bounds x
            // from -1 to 1 and y from 0 to 2; a pivot at (0.5, 1.9) passes all four, while one at
            // (1, 1) fails the max.x test and the drag goes on unchanged.
            if (transform.name == "Mango")
            {

                // Rect is looked up again for every bound. GameObject.Find returns only active
                // objects with that exact name, so an active Rect with a Renderer must exist in
                // the scene whenever Mango is dragged here.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // A later bound is read only when the earlier ones pass, so the nesting is an
                    // AND of left, right, bottom and top, tested in that order.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Renderer.bounds is a world-space box, the same space as curPosition, so
                        // no conversion is needed before comparing.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // This last test completes the box: once it passes, the pivot is
                            // strictly inside Rect on both axes and the drop is accepted on this
                            // frame.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {
                                
                                // Destroy is deferred to the end of the frame, so the rest of this
                                // call, including ActionMoveEvent, still runs once. From the next
                                // frame on, Mango no longer receives OnMouseDrag through this
                                // component, so the drop runs only once. The object is found by
                                // name, which is this object when it is the only active Mango.
                                Destroy(GameObject.Find("Mango").GetComponent<DDrag>());
                                 // iTween.Stop with a GameObject halts every iTween running on
                                 // Mango, so no tween moves it after the snap below.
                                 iTween.Stop(GameObject.Find("Mango"));
                                 // The Vector2 converts to a Vector3 with z of 0, so this local
                                 // position also resets depth. The fixed point replaces wherever
                                 // inside Rect the pivot was released.
                                 GameObject.Find("Mango").transform.localPosition = new Vector2(3.403078F, 1.131808F);
                                // Arrow1 loses its DownArrowEffect component, so that script stops
                                // running on it from the next frame.
                                Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                // Arrow1 is hidden by alpha only; the tool completions below also
                                // shrink their arrows to zero scale.
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            }

                        }

                    }
                }


            }

            // Tool2 rubs three mud sprites, each tied to its own area and flag: Rect4 with Mud and
            // check8, Rect5 with Mud2 and check9, Rect6 with Mud1 and check10. The three bounds
            // tests are separate ifs, not else-ifs, so where areas overlap one frame can work on
            // more than one sprite.
            if (transform.name == "Tool2")
            {

                // Like Rect5 and Rect6, this area is gated by its flag, check8, so once Mud is
                // cleared, later drag frames inside Rect4 do nothing.
                if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
                {

                    // The right edge of Rect4 is tested only after the left edge passes; a pivot
                    // exactly on either edge counts as outside.
                    if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect4; the top edge and check8 together form the last
                        // test of the nest.
                        if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check8 is part of the final condition, so particles, sound and
                            // fading are all skipped once the Mud area is done. This method never
                            // sets check8 back to false.
                            if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check8 == false)
                            {

                                // Brushparticles is shared by all three Tool2 areas. The isPlaying
                                // guard leaves a system that is already emitting untouched instead
                                // of calling Play again on every frame in the area.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // The sorting order is set again on every frame the tool is in an
                                // area. A higher order draws later within the same sorting layer,
                                // so 33 puts the particles over sprites with a lower order.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Stopping Tool2's iTweens on each frame in the area keeps any
                                // tween from changing its transform while the player rubs.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // AudioSource.Play restarts a clip that is already playing, so the
                                // isPlaying guard keeps BrushSound1 from restarting on every frame
                                // spent in the area.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }


                                // Each frame inside the area takes 0.005 off the alpha while it is
                                // above 0.1. From an alpha of 1 that is 0.9 / 0.005 = 180 frames
                                // of dragging before the else branch is reached. Time spent
                                // outside Rect4 does not count, and the sprite keeps its partial
                                // alpha until the tool comes back.
                                if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    // Logs once per fading frame, so a sprite faded from full
                                    // alpha adds about 180 lines to the console.
                                    Debug.Log("if");
                                    // The new Color forces red, green and blue to 1 and keeps only
                                    // the current alpha less 0.005, so any tint other than white
                                    // is lost on the first frame of rubbing.
                                    GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else
                                {

                                    // When reached, this test holds, because every alpha above 0.1
                                    // took the branch above; the finish therefore runs on the
                                    // first frame after the fade has crossed the threshold.
                                    if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // The last fade step happens while alpha is above 0.1, so
                                        // the value left behind lies between about 0.095 and 0.1.
                                        // Setting it to exactly 0 removes that remainder.
                                        GameObject.Find("Mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // Records completion of the Mud area on the shared
                                        // GameManager instance; the Rect4 bounds test reads it.
                                        GameManager.Instance.check8 = true;

                                        // This method stops the shared particles only at a
                                        // completion; particles and sound keep their state while
                                        // the tool moves between areas.
                                        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                        // BrushSound1 is stopped here as well as the particles.
                                        // The Rect5 and Rect6 areas start both again through their
                                        // isPlaying guards if the tool goes on to them.
                                        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                        // Stopping tweens again just before the scale reset means
                                        // no running tween can overwrite the scale of 1 on every
                                        // axis that is set next.
                                        iTween.Stop(GameObject.Find("Tool2"));


                                        // Tool2 goes back to a scale of 1 on every axis at each
                                        // mud completion, so its size after finishing an area does
                                        // not depend on where a tween left it.
                                        GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow3 marks the Mud area. Its DownArrowEffect is
                                        // removed, and the arrow is hidden twice over, by alpha 0
                                        // and by zero scale.
                                        Destroy(GameObject.Find("Arrow3").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        // A scale of (0, 0, 0) makes the arrow's sprite take no
                                        // space, whatever its alpha.
                                        GameObject.Find("Arrow3").transform.localScale = new Vector3(0,0,0);

                                        // Tool2 completions call webremoverfunction1 and Tool1
                                        // completions call webremoverfunction. This same call
                                        // comes from each of the three mud areas, once per area,
                                        // so Room_1Repair is told that a mud area finished, not
                                        // which one.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction1();

                                    }

                                    }



                            }

                        }

                    }
                }


                // Rect5 is tested whether or not Rect4 matched on this frame. Here the check9 gate
                // is not part of the bounds test but a nested if just inside it, which has the
                // same effect: once Mud2 is done, nothing in the area runs.
                if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect5, strict like every other bound in this method.
                    if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect5.
                        if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect5; past this point the pivot is inside the area on
                            // both axes.
                            if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y )
                            {

                                // The Mud2 gate: while check9 is false the area rubs; once it is
                                // true this block does nothing for the rest of the drag.
                                if(GameManager.Instance.check9 == false)
                                {

                                // Same shared Brushparticles as Rect4, so moving from one mud area
                                // to another keeps a single system emitting.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Order 33 is reapplied here because this area can be reached
                                // without passing through Rect4 first.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens are stopped on every frame spent in Rect5, as in
                                // the other mud areas.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // The isPlaying guard keeps BrushSound1 from restarting when the
                                // tool has just come from another mud area.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud2 fades at the same 0.005 per frame as Mud. A sprite that
                                // starts at alpha 0.5 needs 0.4 / 0.005 = 80 frames inside Rect5
                                // before completion.
                                if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    // Logs once per frame while Mud2 is still fading.
                                    Debug.Log("if");
                                    // The colour is rebuilt as white with the lowered alpha, the
                                    // same rule as for Mud.
                                    GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else

                                {

                                    // When reached, this holds, since any alpha above 0.1 took the
                                    // branch above.
                                    if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Mud2 is set to exactly 0, removing the remainder of up
                                        // to 0.1 left by the 0.005 steps.
                                        GameObject.Find("Mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check9 is set on the same frame as alpha 0, so the next
                                        // frame inside Rect5 fails the nested gate and no effects
                                        // start again.
                                        GameManager.Instance.check9 = true;

                                        // The shared particles stop even if Rect4 or Rect6 still
                                        // has mud; they start again through the isPlaying guard
                                        // the next time the tool enters one of those areas.
                                        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                        // BrushSound1 is stopped together with the particles.
                                        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                        // Tweens are stopped before the scale reset so that no
                                        // tween overwrites it.
                                        iTween.Stop(GameObject.Find("Tool2"));


                                        // Same reset to scale 1 as at the Mud completion.
                                        GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow4 marks the Mud2 area and is removed the same way
                                        // as Arrow3.
                                        Destroy(GameObject.Find("Arrow4").GetComponent<DownArrowEffect>());
                                        // Alpha 0 hides Arrow4's sprite.
                                        GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        // Zero scale hides it as well.
                                        GameObject.Find("Arrow4").transform.localScale = new Vector3(0, 0, 0);

                                        // Same webremoverfunction1 call as for Rect4 and Rect6.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction1();

                                    }


                                    }

                                }

                            }

                        }

                    }

                }


                // Rect6 pairs with Mud1 and check10. As in Rect5, the gate is a nested if just
                // inside the bounds, and the test runs whatever happened in Rect4 and Rect5 on
                // this frame.
                if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect6.
                    if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect6.
                        if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect6.
                            if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y)
                            {


                                // The Mud1 gate: once check10 is true, dragging through Rect6 has
                                // no effect.
                                if (GameManager.Instance.check10 == false)
                                {


                                // Brushparticles starts here only if no other area has it running.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // The particle sorting order is set again to 33 for this area.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens are stopped while it is in Rect6.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when not already playing.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud1 fades by 0.005 per frame above 0.1; 180 frames from full
                                // alpha, as for the other mud sprites.
                                if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    // Logs each fading frame of Mud1.
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds, because alpha above 0.1 went to
                                    // the fading branch.
                                    if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Mud1 is set to exactly 0.
                                        GameObject.Find("Mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check10 records that Mud1 is finished; with check8 and
                                        // check9 it is the last of the three Tool2 flags.
                                        GameManager.Instance.check10 = true;

                                        // Particles stop at this area's completion.
                                        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                        // Sound stops at this area's completion.
                                        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool2"));


                                        // Tool2 returns to a scale of 1.
                                        GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow5 marks the Mud1 area.
                                        Destroy(GameObject.Find("Arrow5").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        // Arrow5 is hidden by zero scale as well as by alpha.
                                        GameObject.Find("Arrow5").transform.localScale = new Vector3(0, 0, 0);

                                        // The third and last mud area to finish causes the third
                                        // webremoverfunction1 call in this scene.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction1();

                                    }

                                }


                            }

                        }

                        }

                    }


                }




            }



            // Tool1 clears three webs: Rect1 with Web and check6, Rect2 with Web1 and check5,
            // Rect3 with Web2 and check7. It uses BrushSound and no particle system, and its
            // completions call webremoverfunction.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check6 joins the top-edge test, so once Web is cleared the whole
                            // area is skipped.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check6 == false)
                            {

                                // Tool1's tweens are stopped on each frame it spends inside a web
                                // area.
                                iTween.Stop(GameObject.Find("Tool1"));

                                // BrushSound is a different source from Tool2's BrushSound1; the
                                // isPlaying guard keeps it from restarting every frame.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }


                                // Same fade as the mud areas: 0.005 per frame while alpha is above
                                // 0.1, so a web at full alpha needs about 180 frames over Rect1.
                                if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    // Logs each fading frame of Web.
                                    Debug.Log("if");
                                    // The colour is rebuilt as white with the lowered alpha.
                                    GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else
                                {

                                    // When reached, this holds, since alpha above 0.1 went to the
                                    // branch above.
                                    if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web is set to exactly 0.
                                        GameObject.Find("Web").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check6 records that Web is finished.
                                        GameManager.Instance.check6 = true;

                                        // BrushSound stops here; the other two web areas start it
                                        // again through their isPlaying guards.
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1 after each web.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Web's area is marked by the object named Arrow. Its
                                        // DownArrowEffect is removed and it is hidden by alpha and
                                        // zero scale.
                                        Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow").transform.localScale = new Vector3(0, 0, 0);

                                        // Each finished web causes one webremoverfunction call, so
                                        // Room_1Repair receives up to three.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction();

                                    }

                                }



                            }

                        }

                    }
                }


                // Tested independently of Rect1, like Tool2's areas. Each Tool1 area is gated by
                // its web's flag, so a cleared web's completion runs once.
                if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect2.
                    if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect2.
                        if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check5 gates the Web1 area in the same way that check6 gates Web.
                            if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check5 == false)
                            {

                                // Tweens stop while Tool1 is in Rect2.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound is started once and left playing while already
                                // playing.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web1 fades 0.005 per frame; at alpha 0.3 it needs 40 frames to
                                // reach 0.1.
                                if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Web1.
                                    GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds; it is the completion test for
                                    // Web1.
                                    if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web1 is set to exactly 0.
                                        GameObject.Find("Web1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check5 records that Web1 is finished, and BrushSound is
                                        // stopped right after.
                                        GameManager.Instance.check5 = true;
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow2 marks the Web1 area.
                                        Destroy(GameObject.Find("Arrow2").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow2").transform.localScale = new Vector3(0, 0, 0);

                                        // Second of up to three webremoverfunction calls.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction();

                                    }

                                }


                            }

                        }

                    }
                }






                // Rect3 with Web2 and check7, the third web area, tested whatever happened in
                // Rect1 and Rect2 on this frame.
                if (curPosition.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect3.
                    if (curPosition.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect3.
                        if (curPosition.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check7 gates the Web2 area.
                            if (curPosition.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check7 == false)
                            {

                                // Tweens stop while Tool1 is in Rect3.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when not already playing.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }




                                // Web2 fades like the other webs, 0.005 per frame above 0.1.
                                if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Web2.
                                    GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds; completion test for Web2.
                                    if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web2 is set to exactly 0.
                                        GameObject.Find("Web2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check7 records that Web2 is finished.
                                        GameManager.Instance.check7 = true;

                                        // BrushSound stops.
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));


                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Web2's marker is Arrow1, the same object whose alpha
                                        // Mango's drop clears in this scene.
                                        Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow1").transform.localScale = new Vector3(0, 0, 0);

                                        // Last of the web completions to call webremoverfunction.
                                        GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().webremoverfunction();

                                    }

                                }


                            }

                        }

                    }
                }





            }

            // Tool3 rubs two dust sprites at once inside Rect7, Dust1 and Dust, with SoapParticles
            // and BrushingSound. No GameManager flag gates this area; the bounds test alone
            // decides whether the block runs, and completion needs both alphas at or below 0.1.
            if (transform.name == "Tool3")
            {

                // Left edge of Rect7.
                if (curPosition.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect7.
                    if (curPosition.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect7.
                        if (curPosition.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect7; there is no flag in this test.
                            if (curPosition.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
                            {

                                // SoapParticles starts only if not already emitting.
                                if (!GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Play();
                                }
                                // Order 77, against 33 for the brush particles, places the soap
                                // particles later in draw order within their sorting layer.
                                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 77;
                                // Tool3's tweens stop on each frame in Rect7.
                                iTween.Stop(GameObject.Find("Tool3"));


                                // BrushingSound is Tool3's own source, guarded like the others.
                                if (!GameObject.Find("BrushingSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushingSound").GetComponent<AudioSource>().Play();
                                }


                                // Dust1 has its own if with no else, so it fades on every frame in
                                // the area, whatever Dust's alpha is, until it reaches 0.1.
                                if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Dust1.
                                    GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust1").GetComponent<tk2dSprite>().color.a - 0.005f);
                                }


                                // Only Dust's else branch leads to completion. Example: Dust
                                // starts at 0.6 and Dust1 at 1.0; after 100 frames Dust is at
                                // about 0.1 and Dust1 at about 0.5, so the else branch runs but
                                // the Dust1 test fails, and about 80 more frames are needed before
                                // both are low enough.
                                if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Dust.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // Completion waits for Dust1 as well as Dust, whichever
                                    // finishes fading last.
                                    if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {

                                        // Both thresholds hold here, so both sprites are finished.
                                        if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                        {

                                            // Both sprites are set to exactly 0 together,
                                            // whichever reached the threshold first.
                                            GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                            GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                            // SoapParticles stop at completion.
                                            GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();

                                            // BrushingSound stops at completion.
                                            GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();

                                            // tk2dSpriteAnimator.Stop halts Tool3's sprite
                                            // animation before the tween stop and the scale reset.
                                            GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
                                            iTween.Stop(GameObject.Find("Tool3"));


                                            // Tool3 returns to a scale of 1.
                                            GameObject.Find("Tool3").transform.localScale = new Vector3(1F, 1F, 1F);

                                            // Arrow6 marks the dust area.
                                            Destroy(GameObject.Find("Arrow6").GetComponent<DownArrowEffect>());
                                            GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                            GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);

                                            // Rect7 completion calls mudremoverfunction, the only
                                            // Room_1Repair method called from Tool3.
                                            GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().mudremoverfunction();
                                        }
                                    }

                                }


                            }

                        }

                    }
                }

            }
            //TOOL4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens are stopped on every drag frame, before the bounds test and
                // whatever its result, so picking the tool up is enough to stop its animation.
                iTween.Stop(GameObject.Find("Tool4"));

                // BG's renderer bounds are the drop area; the first frame whose pivot is strictly
                // inside them ends the drag.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Removing DDrag from Tool4 takes effect at the end of the frame,
                                // so Tool4function is still called on this frame and
                                // ActionMoveEvent fires once more after it.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                                // Room_1Repair's Tool4function is called once, since the drag ends
                                // with this frame.
                                GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().Tool4function();

                            }

                        }

                    }
                }

            }

            }


        // Index 5 mirrors index 4 but reports to Room_2Repair. Mango, Tool2 and Tool1 are handled
        // here; Tool3 and Tool4 are in a second block for the same index further down, which also
        // runs, since the two are separate ifs.
        if (Application.loadedLevel == 5)
        {

            // Same one-time Mango drop as in index 4, with the same target point.
            if (transform.name == "Mango")
            {

                // Left edge of Rect in this scene.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect; once passed, the drop is accepted.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {


                                // Removes Mango's DDrag at the end of this frame, ending its drag.
                                Destroy(GameObject.Find("Mango").GetComponent<DDrag>());
                                // Stops all iTweens on Mango before it is placed.
                                iTween.Stop(GameObject.Find("Mango"));
                                // The Vector2 sets z to 0 as well.
                                GameObject.Find("Mango").transform.localPosition = new Vector2(3.403078F, 1.131808F);
                                // Arrow1's DownArrowEffect is removed.
                                Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                // Arrow1 is hidden by alpha only.
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            }

                        }

                    }
                }


            }

            // Tool2 covers the same three mud areas as in index 4, gated by check8, check9 and
            // check10.
            if (transform.name == "Tool2")
            {

                // Left edge of Rect4 in this scene.
                if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect4.
                    if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect4.
                        if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Every mud area in this scene folds its flag into the last bound
                            // test, where index 4 put Rect5's and Rect6's flags in a nested if;
                            // the effect is the same.
                            if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check8 == false)
                            {
                                // Brushparticles starts only if not already emitting.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33 again for the brush particles.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when not already playing.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }


                                // Mud fades by 0.005 per frame above 0.1, the same rate as in
                                // index 4.
                                if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    // Logs each fading frame.
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Mud is set to exactly 0.
                                        GameObject.Find("Mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check8 is the same GameManager field used in index 4, so
                                        // its value when this scene starts decides whether Rect4
                                        // responds at all.
                                        GameManager.Instance.check8 = true;

                                        // Particles stop at completion.
                                        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                        // Sound stops at completion.
                                        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool2"));


                                        // Tool2 returns to a scale of 1.
                                        GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow3 marks the Mud area in this scene too.
                                        Destroy(GameObject.Find("Arrow3").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow3").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_2Repair receives the same webremoverfunction1 call
                                        // that Room_1Repair receives in index 4.
                                        GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction1();

                                    }

                                }

                            }

                        }

                    }
                }


                // Left edge of Rect5.
                if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect5.
                    if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect5.
                        if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check9 gates the Mud2 area.
                            if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check9 == false)
                            {

                                // Shared Brushparticles, started only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33 for the particles.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it is in Rect5.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if(GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // This else-if states the threshold as a condition; when
                                    // reached it holds, since alpha above 0.1 took the first
                                    // branch.
                                    GameObject.Find("Mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check9 is set on the same frame as alpha 0, so Rect5 is
                                    // skipped from the next frame on.
                                    GameManager.Instance.check9 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow4 marks the Mud2 area.
                                    Destroy(GameObject.Find("Arrow4").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow4").transform.localScale = new Vector3(0, 0, 0);

                                    // One webremoverfunction1 call for Mud2.
                                    GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }

                }


                // Left edge of Rect6.
                if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect6.
                    if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect6.
                        if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check10 gates the Mud1 area.
                            if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check10 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33 again.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it is in Rect6.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if(GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Reached once Mud1's alpha is at or below 0.1; it is set to
                                    // exactly 0.
                                    GameObject.Find("Mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check10 records Mud1 as finished.
                                    GameManager.Instance.check10 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow5 marks the Mud1 area.
                                    Destroy(GameObject.Find("Arrow5").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction1 call in this scene.
                                    GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }


                }




            }



            // Tool1 in index 5 clears Web, Web1 and Web2 through the same three flags as in index
            // 4. Its web completions stop Tool1's tweens and reset its scale, and in this scene
            // they make no call on BrushSound.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check6 gates the Web area.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check6 == false)
                            {
                                
                                // Tool1's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool1"));

                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }


                                // Web fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web is set to exactly 0.
                                        GameObject.Find("Web").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // Once this flag is set, the Rect1 bounds test skips the
                                        // area, so the completion runs once.
                                        GameManager.Instance.check6 = true;



                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow marks the Web area.
                                        Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_2Repair's webremoverfunction, once per web.
                                        GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction();

                                    }

                                }



                            }

                        }

                    }
                }


                // Left edge of Rect2.
                if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect2.
                    if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect2.
                        if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check5 gates the Web1 area.
                            if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check5 == false)
                            {
                                
                                // Tool1's tweens stop while it is in Rect2.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web1 is set to exactly 0.
                                        GameObject.Find("Web1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check5 records Web1 as finished.
                                        GameManager.Instance.check5 = true;



                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow2 marks the Web1 area.
                                        Destroy(GameObject.Find("Arrow2").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow2").transform.localScale = new Vector3(0, 0, 0);

                                        // Second possible webremoverfunction call.
                                        GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction();

                                    }

                                }


                            }

                        }

                    }
                }






                // Left edge of Rect3.
                if (curPosition.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect3.
                    if (curPosition.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect3.
                        if (curPosition.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check7 gates the Web2 area.
                            if (curPosition.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check7 == false)
                            {

                                // Tool1's tweens stop while it is in Rect3.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web2 is set to exactly 0.
                                        GameObject.Find("Web2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check7 records Web2 as finished.
                                        GameManager.Instance.check7 = true;

                                     

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));


                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow1 marks Web2 here, the same arrow Mango's drop
                                        // clears.
                                        Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow1").transform.localScale = new Vector3(0, 0, 0);

                                        // Third possible webremoverfunction call.
                                        GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().webremoverfunction();

                                    }

                                }


                            }

                        }

                    }
                }





            }

        }


        // Second block for index 5, holding Tool3 and Tool4. It runs in the same call after the
        // first, and since the names differ, only one of the two blocks acts for a given object.
        if (Application.loadedLevel == 5)
        {

            // Tool3 rubs Dust1 and Dust inside Rect7, with no flag gate, as in index 4.
            if (transform.name == "Tool3")
            {


                // Left edge of Rect7.
                if (curPosition.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect7.
                    if (curPosition.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect7.
                        if (curPosition.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect7.
                            if (curPosition.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
                            {

                                // SoapParticles starts only when idle.
                                if (!GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Play();
                                }
                                // Sorting order 77 for the soap particles.
                                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 77;
                                // Tool3's tweens stop while it is in Rect7.
                                iTween.Stop(GameObject.Find("Tool3"));


                                // BrushingSound starts only when idle.
                                if (!GameObject.Find("BrushingSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushingSound").GetComponent<AudioSource>().Play();
                                }


                                // Dust1 fades on its own if, on every frame in the area, until it
                                // reaches 0.1.
                                if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust1").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }


                                // Dust's else branch is the only way to completion.
                                if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }
                                else
                                {


                                    // Completion also needs Dust1 at or below 0.1.
                                    if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {

                                        // Both thresholds hold.
                                        if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                        {

                                            // Both dust sprites are set to 0 together.
                                            GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                            GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                            // SoapParticles stop.
                                            GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();

                                            // BrushingSound stops.
                                            GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();

                                            // Tool3's sprite animation stops.
                                            GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
                                            // Tweens stop before the scale reset.
                                            iTween.Stop(GameObject.Find("Tool3"));


                                            // Tool3 returns to a scale of 1.
                                            GameObject.Find("Tool3").transform.localScale = new Vector3(1F, 1F, 1F);

                                            // Arrow6 marks the dust area.
                                            Destroy(GameObject.Find("Arrow6").GetComponent<DownArrowEffect>());
                                            GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                            GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);

                                            // Room_2Repair's mudremoverfunction is called at dust
                                            // completion.
                                            GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().mudremoverfunction();
                                        }
                                    }

                                }


                            }

                        }

                    }
                }






            }
            //TOOL4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens stop on every drag frame, before and whatever the result of the
                // bounds test.
                iTween.Stop(GameObject.Find("Tool4"));

                // Left edge of BG.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG; the drop is accepted.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool4's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                                // Room_2Repair's Tool4function is called once.
                                GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().Tool4function();

                            }

                        }

                    }
                }



            }

        }


        // Index 6 handles the same objects for Room_3Repair, again with Tool3 and Tool4 in a later
        // block for the same index.
        if (Application.loadedLevel == 6)
        {

            // One-time Mango drop into Rect, as in the earlier scenes.
            if (transform.name == "Mango")
            {

                // Left edge of Rect.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {


                                // Mango's DDrag is removed at the end of the frame.
                                Destroy(GameObject.Find("Mango").GetComponent<DDrag>());
                                // Mango's tweens stop.
                                iTween.Stop(GameObject.Find("Mango"));
                                // Same fixed local point, with z set to 0.
                                GameObject.Find("Mango").transform.localPosition = new Vector2(3.403078F, 1.131808F);
                                // Arrow1's DownArrowEffect is removed.
                                Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                // Arrow1 is hidden by alpha.
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            }

                        }

                    }
                }


            }

            // The Tool2 mud areas for Room_3Repair, gated by check8, check9 and check10.
            if (transform.name == "Tool2")
            {

                // Left edge of Rect4.
                if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect4.
                    if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect4.
                        if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check8 gates the Mud area.
                            if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check8 == false)
                            {

                                // Brushparticles starts only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }


                                // Mud fades by 0.005 per frame while above 0.1; the else-if below
                                // finishes it.
                                if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if(GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a <=0.1f)
                                {

                                        // Reached once Mud is at or below 0.1; it is set to
                                        // exactly 0.
                                        GameObject.Find("Mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check8 records Mud as finished in this scene.
                                        GameManager.Instance.check8 = true;

                                        // Particles stop.
                                        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                        // Sound stops.
                                        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool2"));


                                        // Tool2 returns to a scale of 1.
                                        GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow3 marks the Mud area.
                                        Destroy(GameObject.Find("Arrow3").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow3").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_3Repair's webremoverfunction1, once for Mud.
                                        GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction1();

                                    }





                            }

                        }

                    }
                }


                // Left edge of Rect5.
                if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect5.
                    if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect5.
                        if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check9 gates the Mud2 area.
                            if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check9 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect5.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud2 is set to exactly 0 once at or below 0.1.
                                    GameObject.Find("Mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check9 records Mud2 as finished.
                                    GameManager.Instance.check9 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow4 marks the Mud2 area.
                                    Destroy(GameObject.Find("Arrow4").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow4").transform.localScale = new Vector3(0, 0, 0);

                                    // Second possible webremoverfunction1 call.
                                    GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }

                }


                // Left edge of Rect6.
                if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect6.
                    if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect6.
                        if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check10 gates the Mud1 area.
                            if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check10 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect6.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud1 is set to exactly 0 once at or below 0.1.
                                    GameObject.Find("Mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check10 records Mud1 as finished.
                                    GameManager.Instance.check10 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow5 marks the Mud1 area.
                                    Destroy(GameObject.Find("Arrow5").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction1 call.
                                    GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }


                }




            }



            // Tool1 clears three webs for Room_3Repair under check6, check5 and check7, with
            // else-if completions. As in index 5, its web completions here make no call on
            // BrushSound.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check6 gates the Web area.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check6 == false)
                            {

                                // Tool1's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool1"));

                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web is set to exactly 0 once at or below 0.1.
                                    GameObject.Find("Web").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check6 records Web as finished.
                                    GameManager.Instance.check6 = true;



                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));

                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow marks the Web area.
                                    Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow").transform.localScale = new Vector3(0, 0, 0);

                                    // Room_3Repair's webremoverfunction, once per web.
                                    GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction();

                                }




                            }

                        }

                    }
                }


                // Left edge of Rect2.
                if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect2.
                    if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect2.
                        if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check5 gates the Web1 area.
                            if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check5 == false)
                            {

                                // Tweens stop while Tool1 is in Rect2.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web1 is set to exactly 0.
                                    GameObject.Find("Web1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check5 records Web1 as finished.
                                    GameManager.Instance.check5 = true;



                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));

                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow2 marks the Web1 area.
                                    Destroy(GameObject.Find("Arrow2").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow2").transform.localScale = new Vector3(0, 0, 0);

                                    // Second possible webremoverfunction call.
                                    GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction();

                                }

                            }

                        }

                    }
                }






                // Left edge of Rect3.
                if (curPosition.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect3.
                    if (curPosition.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect3.
                        if (curPosition.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check7 gates the Web2 area.
                            if (curPosition.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check7 == false)
                            {

                                // Tweens stop while Tool1 is in Rect3.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web2 is set to exactly 0.
                                    GameObject.Find("Web2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check7 records Web2 as finished.
                                    GameManager.Instance.check7 = true;



                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));


                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow1 marks Web2.
                                    Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow1").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction call.
                                    GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().webremoverfunction();

                                }

                            }

                        }

                    }
                }





            }


        }



        // Second block for index 6, holding Tool3 and Tool4 for Room_3Repair.
        if (Application.loadedLevel == 6)
        {

            // Tool3 rubs Dust1 and Dust inside Rect7 with no flag gate.
            if (transform.name == "Tool3")
            {


                // Left edge of Rect7.
                if (curPosition.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect7.
                    if (curPosition.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect7.
                        if (curPosition.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect7.
                            if (curPosition.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
                            {

                                // SoapParticles starts only when idle.
                                if (!GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Play();
                                }
                                // Sorting order 77.
                                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 77;
                                // Tweens stop while Tool3 is in Rect7.
                                iTween.Stop(GameObject.Find("Tool3"));


                                // BrushingSound starts only when idle.
                                if (!GameObject.Find("BrushingSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushingSound").GetComponent<AudioSource>().Play();
                                }


                                // Dust1 fades on every frame in the area until it reaches 0.1.
                                if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust1").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }


                                // Dust fades while above 0.1; otherwise the else-if checks Dust1.
                                if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }
                                else if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {

                                    // Here Dust1's threshold sits in the else-if and Dust's in
                                    // this nested if; together they are the same pair of tests as
                                    // in index 4.
                                    if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {

                                        // Both dust sprites are set to exactly 0.
                                        GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // SoapParticles stop.
                                        GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();

                                        // BrushingSound stops.
                                        GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();

                                        // Tool3's sprite animation stops.
                                        GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool3"));


                                        // Tool3 returns to a scale of 1.
                                        GameObject.Find("Tool3").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow6 marks the dust area.
                                        Destroy(GameObject.Find("Arrow6").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_3Repair's mudremoverfunction is called at dust
                                        // completion.
                                        GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().mudremoverfunction();
                                    }

                                }


                            }

                        }

                    }
                }






            }

            // TOOL4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens stop on every drag frame.
                iTween.Stop(GameObject.Find("Tool4"));

                // Left edge of BG.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG; the drop is accepted.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool4's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                                // Room_3Repair's Tool4function is called once.
                                GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().Tool4function();

                            }

                        }

                    }
                }



            }
        }


        // Index 7 repeats the same handling for Room_4Repair, with Tool3 and Tool4 again in a
        // later block for the same index.
        if (Application.loadedLevel == 7)
        {

            // One-time Mango drop into Rect.
            if (transform.name == "Mango")
            {

                // Left edge of Rect.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {


                                // Mango's DDrag is removed at the end of the frame.
                                Destroy(GameObject.Find("Mango").GetComponent<DDrag>());
                                // Mango's tweens stop.
                                iTween.Stop(GameObject.Find("Mango"));
                                // Same fixed local point, with z set to 0.
                                GameObject.Find("Mango").transform.localPosition = new Vector2(3.403078F, 1.131808F);
                                // Arrow1's DownArrowEffect is removed.
                                Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                // Arrow1 is hidden by alpha.
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            }

                        }

                    }
                }


            }

            // Tool2's three mud areas for Room_4Repair, each gated in its last bound test.
            if (transform.name == "Tool2")
            {
     
                // Left edge of Rect4.
                if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect4.
                    if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect4.
                        if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check8 gates the Mud area.
                            if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check8 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }


                                // Mud fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {

                                    // Mud is set to exactly 0.
                                    GameObject.Find("Mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check8 records Mud as finished.
                                    GameManager.Instance.check8 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow3 marks the Mud area.
                                    Destroy(GameObject.Find("Arrow3").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow3").transform.localScale = new Vector3(0, 0, 0);

                                    // Rect4 is gated by check8, so this call runs once.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction1();

                                }



                            }

                        }

                    }
                }


                // Left edge of Rect5.
                if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect5.
                    if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect5.
                        if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check9 gates the Mud2 area.
                            if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check9 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect5.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud2 is set to exactly 0.
                                    GameObject.Find("Mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check9 records Mud2 as finished.
                                    GameManager.Instance.check9 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow4 marks the Mud2 area.
                                    Destroy(GameObject.Find("Arrow4").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow4").transform.localScale = new Vector3(0, 0, 0);

                                    // Second possible webremoverfunction1 call.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }

                }


                // Left edge of Rect6.
                if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect6.
                    if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect6.
                        if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check10 gates the Mud1 area.
                            if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check10 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect6.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud1 is set to exactly 0.
                                    GameObject.Find("Mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check10 records Mud1 as finished.
                                    GameManager.Instance.check10 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow5 marks the Mud1 area.
                                    Destroy(GameObject.Find("Arrow5").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction1 call.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction1();

                                }


                            }

                        }

                    }


                }




            }



            // Tool1's three webs for Room_4Repair. In this scene, as in index 4, each web
            // completion also stops BrushSound.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check6 gates the Web area.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check6 == false)
                            {

                                // Tool1's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool1"));

                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web is set to exactly 0.
                                    GameObject.Find("Web").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check6 records Web as finished.
                                    GameManager.Instance.check6 = true;

                                    // BrushSound stops at this completion.
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));

                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow marks the Web area.
                                    Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow").transform.localScale = new Vector3(0, 0, 0);

                                    // Room_4Repair's webremoverfunction, once per web.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction();

                                }




                            }

                        }

                    }
                }


                // Left edge of Rect2.
                if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect2.
                    if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect2.
                        if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check5 gates the Web1 area.
                            if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check5 == false)
                            {

                                // Tweens stop while Tool1 is in Rect2.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web1 is set to exactly 0.
                                    GameObject.Find("Web1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check5 records Web1 as finished.
                                    GameManager.Instance.check5 = true;
                                    // BrushSound stops.
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));

                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow2 marks the Web1 area.
                                    Destroy(GameObject.Find("Arrow2").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow2").transform.localScale = new Vector3(0, 0, 0);

                                    // Second possible webremoverfunction call.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction();

                                }

                            }

                        }

                    }
                }






                // Left edge of Rect3.
                if (curPosition.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect3.
                    if (curPosition.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect3.
                        if (curPosition.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check7 gates the Web2 area.
                            if (curPosition.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check7 == false)
                            {

                                // Tweens stop while Tool1 is in Rect3.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Web2 is set to exactly 0.
                                    GameObject.Find("Web2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check7 records Web2 as finished.
                                    GameManager.Instance.check7 = true;
                                    // BrushSound stops.
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool1"));


                                    // Tool1 returns to a scale of 1.
                                    GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow1 marks Web2.
                                    Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow1").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction call.
                                    GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().webremoverfunction();

                                }

                            }

                        }

                    }
                }





            }

        }


        // Second block for index 7, holding Tool3 and Tool4 for Room_4Repair.
        if (Application.loadedLevel == 7)
        {

            // Tool3 rubs Dust1 and Dust inside Rect7 with no flag gate.
            if (transform.name == "Tool3")
            {


                // Left edge of Rect7.
                if (curPosition.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect7.
                    if (curPosition.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect7.
                        if (curPosition.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect7.
                            if (curPosition.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
                            {

                                // SoapParticles starts only when idle.
                                if (!GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Play();
                                }
                                // Sorting order 77.
                                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 77;
                                // Tweens stop while Tool3 is in Rect7.
                                iTween.Stop(GameObject.Find("Tool3"));


                                // BrushingSound starts only when idle.
                                if (!GameObject.Find("BrushingSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushingSound").GetComponent<AudioSource>().Play();
                                }


                                // Dust1 fades on every frame in the area until it reaches 0.1.
                                if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust1").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }


                                // Dust fades while above 0.1; otherwise the else-if checks Dust1.
                                if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }
                                else if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {

                                    // Both dust alphas are now at or below 0.1.
                                    if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {

                                        // Both dust sprites are set to exactly 0.
                                        GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // SoapParticles stop.
                                        GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();

                                        // BrushingSound stops.
                                        GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();

                                        // Tool3's sprite animation stops.
                                        GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool3"));


                                        // Tool3 returns to a scale of 1.
                                        GameObject.Find("Tool3").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow6 marks the dust area.
                                        Destroy(GameObject.Find("Arrow6").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_4Repair's mudremoverfunction is called at dust
                                        // completion.
                                        GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().mudremoverfunction();
                                    }

                                }


                            }

                        }

                    }
                }






            }
            //TOOL4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens stop on every drag frame.
                iTween.Stop(GameObject.Find("Tool4"));

                // Left edge of BG.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG; the drop is accepted.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool4's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                                // Room_4Repair's Tool4function is called once.
                                GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().Tool4function();

                            }

                        }

                    }
                }



            }




        }

        // Index 8 adds two parts, C12 and C14, that both drop into Rect9 and report to
        // Room_5Repair's moveout1. It also has the usual Mango, Tool2 and Tool1, with Tool3 and
        // Tool4 in a second block for the same index.
        if (Application.loadedLevel == 8)

        {


            // C12 is a one-time drop into Rect9 that places the part at a fixed point.
            if (transform.name == "C12")
            {

                // Left edge of Rect9.
                if (curPosition.x > GameObject.Find("Rect9").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect9.
                    if (curPosition.x < GameObject.Find("Rect9").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect9.
                        if (curPosition.y > GameObject.Find("Rect9").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect9; the drop is accepted.
                            if (curPosition.y < GameObject.Find("Rect9").GetComponent<Renderer>().bounds.max.y)
                            {

                                // C12's DDrag is removed at the end of this frame, so it cannot be
                                // dragged again.
                                Destroy(GameObject.Find("C12").GetComponent<DDrag>());

                                // Fixed local point for C12, with z set to 0 by the Vector2
                                // conversion.
                                GameObject.Find("C12").transform.localPosition = new Vector2(4.153244F, -0.7189671F);
                                // Euler(0, 0, 0) is the identity rotation, so any rotation the
                                // part had is cleared when it is placed.
                                GameObject.Find("C12").transform.localRotation = Quaternion.Euler(0, 0, 0);

                                // Arrow61 is hidden by alpha only; its scale and components are
                                // left as they are, and C14's drop hides the same arrow.
                                GameObject.Find("Arrow61").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                // Test13 records C12's placement on GameManager.Instance; C14 sets
                                // Test14 instead.
                                GameManager.Instance.Test13 = true;

                                // moveout1 is called for each placed part, so with both parts
                                // placed Room_5Repair receives it twice.
                                GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().moveout1();

                            }

                        }

                    }
                }


            }


            // Same drop as C12 into the same Rect9, with its own target point (3.024022,
            // -2.787766) and its own flag, Test14.
            if (transform.name == "C14")
            {

                // Left edge of Rect9.
                if (curPosition.x > GameObject.Find("Rect9").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect9.
                    if (curPosition.x < GameObject.Find("Rect9").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect9.
                        if (curPosition.y > GameObject.Find("Rect9").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect9.
                            if (curPosition.y < GameObject.Find("Rect9").GetComponent<Renderer>().bounds.max.y)
                            {

                                // C14's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("C14").GetComponent<DDrag>());

                                // Fixed local point for C14, z set to 0.
                                GameObject.Find("C14").transform.localPosition = new Vector2(3.024022F, -2.787766F);
                                // Rotation is reset to identity.
                                GameObject.Find("C14").transform.localRotation = Quaternion.Euler(0, 0, 0);

                                // Same Arrow61 as C12, hidden by alpha.
                                GameObject.Find("Arrow61").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                // Test14 records C14's placement.
                                GameManager.Instance.Test14 = true;

                                // Second possible moveout1 call.
                                GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().moveout1();

                            }

                        }

                    }
                }


            }
            //Mango
            if (transform.name == "Mango")
            {

                // Left edge of Rect for Mango in this scene.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {


                                // Mango's DDrag is removed at the end of the frame.
                                Destroy(GameObject.Find("Mango").GetComponent<DDrag>());
                                // Mango's tweens stop.
                                iTween.Stop(GameObject.Find("Mango"));
                                // Same fixed local point as in the other scenes.
                                GameObject.Find("Mango").transform.localPosition = new Vector2(3.403078F, 1.131808F);
                                // Arrow1's DownArrowEffect is removed.
                                Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                // Arrow1 is hidden by alpha.
                                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                            }

                        }

                    }
                }


            }

            // Tool2's three mud areas for Room_5Repair, gated by check8, check9 and check10.
            if (transform.name == "Tool2")
            {

                // Left edge of Rect4.
                if (curPosition.x > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect4.
                    if (curPosition.x < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect4.
                        if (curPosition.y > GameObject.Find("Rect4").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check8 gates the Mud area.
                            if (curPosition.y < GameObject.Find("Rect4").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check8 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool2's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }


                                // Mud fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Mud").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {

                                    // Mud is set to exactly 0.
                                    GameObject.Find("Mud").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check8 records Mud as finished.
                                    GameManager.Instance.check8 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow3 marks the Mud area.
                                    Destroy(GameObject.Find("Arrow3").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow3").transform.localScale = new Vector3(0, 0, 0);

                                    // Room_5Repair's webremoverfunction1, once for Mud.
                                    GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction1();
                                }



                            }

                        }

                    }
                }


                // Left edge of Rect5.
                if (curPosition.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect5.
                    if (curPosition.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect5.
                        if (curPosition.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check9 gates the Mud2 area.
                            if (curPosition.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check9 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect5.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Mud2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud2 is set to exactly 0.
                                    GameObject.Find("Mud2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check9 records Mud2 as finished.
                                    GameManager.Instance.check9 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow4 marks the Mud2 area.
                                    Destroy(GameObject.Find("Arrow4").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow4").transform.localScale = new Vector3(0, 0, 0);

                                    // Second possible webremoverfunction1 call.
                                    GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction1();
                                }
                                }

                        }

                    }

                }


                // Left edge of Rect6.
                if (curPosition.x > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect6.
                    if (curPosition.x < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect6.
                        if (curPosition.y > GameObject.Find("Rect6").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check10 gates the Mud1 area.
                            if (curPosition.y < GameObject.Find("Rect6").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check10 == false)
                            {

                                // Particles start only when idle.
                                if (!GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33.
                                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tweens stop while Tool2 is in Rect6.
                                iTween.Stop(GameObject.Find("Tool2"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Mud1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else if (GameObject.Find("Mud1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Mud1 is set to exactly 0.
                                    GameObject.Find("Mud1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check10 records Mud1 as finished.
                                    GameManager.Instance.check10 = true;

                                    // Particles stop.
                                    GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();

                                    // Sound stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                                    // Tweens stop before the scale reset.
                                    iTween.Stop(GameObject.Find("Tool2"));


                                    // Tool2 returns to a scale of 1.
                                    GameObject.Find("Tool2").transform.localScale = new Vector3(1F, 1F, 1F);

                                    // Arrow5 marks the Mud1 area.
                                    Destroy(GameObject.Find("Arrow5").GetComponent<DownArrowEffect>());
                                    GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                    GameObject.Find("Arrow5").transform.localScale = new Vector3(0, 0, 0);

                                    // Third possible webremoverfunction1 call.
                                    GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction1();
                                }


                            }

                        }

                    }


                }




            }



            // Tool1 in this scene clears the three webs and, over Rect1, also fades Mud3 and Mud4
            // together with Web.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check6 gates the Web area, and with it Mud3 and Mud4.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check6 == false)
                            {
                                
                                // Tool1's tweens stop while it rubs.
                                iTween.Stop(GameObject.Find("Tool1"));

                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }







                                // Mud3 and Mud4 each fade in a bare if and have no completion of
                                // their own; they are cleared only when Web's completion runs.
                                if (GameObject.Find("Mud3").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Mud3.
                                    GameObject.Find("Mud3").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud3").transform.GetComponent<tk2dSprite>().color.a - 0.005f);

                                }

                                // Mud4 fades at the same 0.005 per frame, independently of Mud3.
                                if (GameObject.Find("Mud4").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Mud4.
                                    GameObject.Find("Mud4").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Mud4").transform.GetComponent<tk2dSprite>().color.a - 0.005f);

                                }




                                // Web's alpha alone decides completion here. Example: Web starts
                                // at 0.5 and Mud3 at 1.0; after 80 frames Web is at 0.1 while Mud3
                                // is still at 0.6, and the next frame sets both to 0.
                                if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Web.
                                    GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web is set to exactly 0.
                                        GameObject.Find("Web").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // Mud3 and Mud4 are cleared here whatever alpha they still
                                        // had.
                                        GameObject.Find("Mud3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        GameObject.Find("Mud4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                                        // check6 records Web as finished, which also stops any
                                        // further fading of Mud3 and Mud4 over Rect1.
                                        GameManager.Instance.check6 = true;

                                        // BrushSound stops.
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow marks the Web area.
                                        Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_5Repair's webremoverfunction, once per web.
                                        GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction();

                                    }

                                }



                            }

                        }

                    }
                }


                // Left edge of Rect2.
                if (curPosition.x > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect2.
                    if (curPosition.x < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect2.
                        if (curPosition.y > GameObject.Find("Rect2").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check5 gates the Web1 area.
                            if (curPosition.y < GameObject.Find("Rect2").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check5 == false)
                            {

                                // Tweens stop while Tool1 is in Rect2.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web1 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web1 is set to exactly 0.
                                        GameObject.Find("Web1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check5 records Web1 as finished.
                                        GameManager.Instance.check5 = true;
                                        // BrushSound stops.
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow2 marks the Web1 area.
                                        Destroy(GameObject.Find("Arrow2").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow2").transform.localScale = new Vector3(0, 0, 0);

                                        // Second possible webremoverfunction call.
                                        GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction();

                                    }

                                }


                            }

                        }

                    }
                }






                // Left edge of Rect3.
                if (curPosition.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect3.
                    if (curPosition.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect3.
                        if (curPosition.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y)
                        {


                            // check7 gates the Web2 area.
                            if (curPosition.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && GameManager.Instance.check7 == false)
                            {

                                // Tweens stop while Tool1 is in Rect3.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound starts only when idle.
                                if (!GameObject.Find("BrushSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound").GetComponent<AudioSource>().Play();
                                }



                                // Web2 fades by 0.005 per frame above 0.1.
                                if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a - 0.005f);
                                }
                                else
                                {

                                    // When reached, this holds.
                                    if (GameObject.Find("Web2").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {
                                        // Web2 is set to exactly 0.
                                        GameObject.Find("Web2").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // check7 records Web2 as finished.
                                        GameManager.Instance.check7 = true;
                                        // BrushSound stops.
                                        GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();

                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool1"));

                                        // Tool1 returns to a scale of 1.
                                        GameObject.Find("Tool1").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow1 marks Web2.
                                        Destroy(GameObject.Find("Arrow1").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow1").transform.localScale = new Vector3(0, 0, 0);

                                        // Third possible webremoverfunction call.
                                        GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().webremoverfunction();

                                    }

                                }

                            }

                        }

                    }
                }





            }
        }
        // Second block for index 8, holding Tool3 and Tool4 for Room_5Repair.
        if (Application.loadedLevel == 8)

        {
            // Tool3 rubs Dust1 and Dust inside Rect7 with no flag gate.
            if (transform.name == "Tool3")
            {


                // Left edge of Rect7.
                if (curPosition.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect7.
                    if (curPosition.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect7.
                        if (curPosition.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect7.
                            if (curPosition.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y)
                            {

                                // SoapParticles starts only when idle.
                                if (!GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Play();
                                }
                                // Sorting order 77.
                                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 77;
                                // Tweens stop while Tool3 is in Rect7.
                                iTween.Stop(GameObject.Find("Tool3"));


                                // BrushingSound starts only when idle.
                                if (!GameObject.Find("BrushingSound").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushingSound").GetComponent<AudioSource>().Play();
                                }


                                // Dust1 fades on every frame in the area until it reaches 0.1.
                                if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust1").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }


                                // Dust fades while above 0.1; otherwise the else-if checks Dust1.
                                if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha.
                                    GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Dust").GetComponent<tk2dSprite>().color.a - 0.005f);



                                }
                                else if (GameObject.Find("Dust1").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {

                                    // Both dust alphas are now at or below 0.1.
                                    if (GameObject.Find("Dust").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                    {

                                        // Both dust sprites are set to exactly 0.
                                        GameObject.Find("Dust1").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Dust").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                        // SoapParticles stop.
                                        GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();

                                        // BrushingSound stops.
                                        GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();

                                        // Tool3's sprite animation stops.
                                        GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
                                        // Tweens stop before the scale reset.
                                        iTween.Stop(GameObject.Find("Tool3"));


                                        // Tool3 returns to a scale of 1.
                                        GameObject.Find("Tool3").transform.localScale = new Vector3(1F, 1F, 1F);

                                        // Arrow6 marks the dust area.
                                        Destroy(GameObject.Find("Arrow6").GetComponent<DownArrowEffect>());
                                        GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
                                        GameObject.Find("Arrow6").transform.localScale = new Vector3(0, 0, 0);

                                        // Room_5Repair's mudremoverfunction is called at dust
                                        // completion.
                                        GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().mudremoverfunction();
                                    }

                                }


                            }

                        }

                    }
                }






            }
            //tool4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens stop on every drag frame.
                iTween.Stop(GameObject.Find("Tool4"));

                // Left edge of BG.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG; the drop is accepted.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool4's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                                // Room_5Repair's Tool4function is called once.
                                GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().Tool4function();

                            }

                        }

                    }
                }



            }
        }
        // Index 9 handles only Glass, which is dropped anywhere inside BG's bounds and reports to
        // the Window_Scene component.
        if (Application.loadedLevel == 9)
        {
            //Glass

            if (transform.name == "Glass")
            {
                // Glass's tweens stop on every drag frame, before the bounds test.
                iTween.Stop(GameObject.Find("Glass"));
                // Left edge of BG.
                if (curPosition.x > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of BG.
                    if (curPosition.x < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of BG.
                        if (curPosition.y > GameObject.Find("BG").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of BG; the drop is accepted.
                            if (curPosition.y < GameObject.Find("BG").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Glass's DDrag is removed at the end of this frame, so
                                // Glassfunction is reached only once.
                                Destroy(GameObject.Find("Glass").GetComponent<DDrag>());
                                // Window_Scene's Glassfunction is called on the object named
                                // Window_Scene.
                                GameObject.Find("Window_Scene").GetComponent<Window_Scene>().Glassfunction();
                              



                            }

                        }

                    }
                }

            }

        }


        // Index 10 drives the Boatmaking_Sccene component. Wood1, Tool4 and Tool2 are drop items
        // onto the same Rect, each calling its own method on it, and Tool1 sprays Crack inside
        // Rect1.
        if (Application.loadedLevel == 10)
        {
            //wood

            if (transform.name == "Wood1")
            {
                // Wood1's tweens stop on every drag frame, before the bounds test.
                iTween.Stop(GameObject.Find("Wood1"));
                // Left edge of Rect.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect; the drop is accepted.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Wood1's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Wood1").GetComponent<DDrag>());

                                // Here Arrow's iTween component itself is destroyed rather than
                                // stopped with iTween.Stop; each of the three drops in this scene
                                // does the same to the same Arrow.
                                Destroy(GameObject.Find("Arrow").GetComponent<iTween>());
                                // Arrow is hidden by alpha.
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                // woodfunction is called once for the Wood1 drop.
                                GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().woodfunction();


                            }

                        }

                    }
                }

            }



            //tool4
            if (transform.name == "Tool4")
            {

                // Tool4's tweens stop on every drag frame.
                iTween.Stop(GameObject.Find("Tool4"));

                // Tool4 shares Rect and Arrow with Wood1 and Tool2 in this scene. Its drop calls
                // screwfunction.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect; the drop is accepted.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool4's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool4").GetComponent<DDrag>());
                           
                                // Arrow's iTween component is destroyed.
                                Destroy(GameObject.Find("Arrow").GetComponent<iTween>());
                                // Arrow is hidden by alpha.
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                // screwfunction is called once for the Tool4 drop.
                                GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().screwfunction();



                            }

                        }

                    }
                }



            }

            // Tool2 is a drop item in this scene, not a mud brush. Landing on Rect calls
            // hammerfunction.
            if (transform.name == "Tool2")
            {
                // Tool2's tweens stop on every drag frame.
                iTween.Stop(GameObject.Find("Tool2"));

                // Left edge of Rect.
                if (curPosition.x > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect.
                    if (curPosition.x < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect.
                        if (curPosition.y > GameObject.Find("Rect").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect; the drop is accepted.
                            if (curPosition.y < GameObject.Find("Rect").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Tool2's DDrag is removed at the end of this frame.
                                Destroy(GameObject.Find("Tool2").GetComponent<DDrag>());
                              
                                // Arrow's iTween component is destroyed.
                                Destroy(GameObject.Find("Arrow").GetComponent<iTween>());
                                // Arrow is hidden by alpha.
                                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                // hammerfunction is called once for the Tool2 drop.
                                GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().hammerfunction();
                            }

                        }

                    }
                }


            }



            // Tool1 here fades Crack with Sprayparticles and BrushSound1. No flag is part of the
            // gate; instead, completion destroys Tool1's DDrag, which ends the drag, so the area
            // is not processed again after that frame.
            if (transform.name == "Tool1")
            {

                // Left edge of Rect1.
                if (curPosition.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x)
                {

                    // Right edge of Rect1.
                    if (curPosition.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x)
                    {


                        // Bottom edge of Rect1.
                        if (curPosition.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y)
                        {


                            // Top edge of Rect1, with no flag in the test.
                            if (curPosition.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y)
                            {

                                // Sprayparticles starts only if not already emitting.
                                if (!GameObject.Find("Sprayparticles").GetComponent<ParticleSystem>().isPlaying)
                                {
                                    GameObject.Find("Sprayparticles").GetComponent<ParticleSystem>().Play();
                                }

                                // Sorting order 33 for the spray particles.
                                GameObject.Find("Sprayparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 33;
                                // Tool1's tweens stop only while it is inside Rect1, unlike the
                                // drop items above, which stop on every frame.
                                iTween.Stop(GameObject.Find("Tool1"));


                                // BrushSound1 starts only when idle.
                                if (!GameObject.Find("BrushSound1").GetComponent<AudioSource>().isPlaying)
                                {
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Play();
                                }



                                // Crack fades by 0.005 per frame while above 0.1; from full alpha
                                // that is about 180 frames inside Rect1.
                                if (GameObject.Find("Crack").transform.GetComponent<tk2dSprite>().color.a > 0.1f)
                                {
                                    Debug.Log("if");
                                    // White colour with the lowered alpha for Crack.
                                    GameObject.Find("Crack").transform.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, GameObject.Find("Crack").transform.GetComponent<tk2dSprite>().color.a - 0.005f);


                                }
                                else if (GameObject.Find("Crack").transform.GetComponent<tk2dSprite>().color.a <= 0.1f)
                                {
                                    // Logs once, on the completion frame.
                                    Debug.Log("else");
                                    // Crack is set to exactly 0.
                                    GameObject.Find("Crack").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);

                                    // check25 records that Crack is finished.
                                    GameManager.Instance.check25 = true;
    
                                    // Sprayparticles stop.
                                    GameObject.Find("Sprayparticles").GetComponent<ParticleSystem>().Stop();

                                    // BrushSound1 stops.
                                    GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();

                                    // Removing DDrag is what makes this a one-time completion in
                                    // this scene; it takes effect at the end of the frame.
                                    Destroy(GameObject.Find("Tool1").GetComponent<DDrag>());
                                 

                                    // germsfunction is called once, on the completion frame.
                                    GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().germsfunction();
                                }




                            }

                        }

                    }
                }






            }


        }

        // ActionMoveEvent is raised after all scene logic, on every drag frame, including a frame
        // on which a drop has just destroyed this component, since that Destroy is deferred. The
        // null test skips the call when nothing is subscribed.
        if (ActionMoveEvent != null)
        {
           
            // Invoked with no arguments; subscribers read any position they need from the object
            // itself, which was already moved at the start of this call.
            ActionMoveEvent();

        }




    }




	}
