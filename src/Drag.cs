/*
 * Makes a collider-backed object draggable with the mouse, snaps it back to where the press began
 * on release, and raises down, move and up events for listeners. The grab offset stored on press
 * keeps the object from jumping to the pointer during the drag. The return position lives in a
 * static field shared by every Drag instance. When the loaded level index is 6, a press can hide
 * the hand sprite, or light one of four electric sprites, play a sound and set a GameManager wire
 * flag. Release then stops and hides all of these.
 */
using System;
using UnityEngine;
[RequireComponent(typeof(BoxCollider2D))]
public class Drag : MonoBehaviour
{
    private Vector3 screenPoint;

    /// <summary>
    /// Object position minus the pointer's world point at press. Each drag frame adds it back, so
    /// the object keeps the point where it was grabbed instead of centring on the pointer.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Static, so one value is shared by all Drag instances. It holds the position from the latest
    /// press, and OnMouseUp restores it.
    /// </summary>
    public static Vector3 setPosOnUP;

    /// <summary>
    /// Each event is raised after the built-in handling of the same mouse phase, so listeners see
    /// the level-6 changes already made.
    /// </summary>
    public event Action ActionDownEvent;

    public event Action ActionMoveEvent;

    public event Action ActionUpEvent;

    private void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        // The same world point as in the offset, kept to test whether the press landed inside a
        // Rect's renderer bounds.
        Vector3 pointer = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Drag.setPosOnUP = gameObject.transform.position;
        // The scene-specific handling below runs only when the loaded level index is 6. In other
        // levels only the event fires.
        if (Application.loadedLevel == 6)
        {
            // Pressing any of number1 to number4 zeroes the hand sprite's alpha and keeps its
            // white tint.
            if (gameObject.name == "number1")
            {
                GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.name == "number2")
            {
                GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.name == "number3")
            {
                GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.name == "number4")
            {
                GameObject.Find("hand").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.transform.name == "Rect1")
            {
                // Counts only if the pointer is strictly inside Rect1's bounds on both x and y and
                // isBlackWireDone is still false. Rect3, Rect5 and Rect7 repeat this with their
                // own electric sprite, done flag and wire flag.
                if (pointer.x > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.x && pointer.x < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.x && pointer.y > GameObject.Find("Rect1").GetComponent<Renderer>().bounds.min.y && pointer.y < GameObject.Find("Rect1").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.isBlackWireDone)
                {
                    GameObject.Find("electric1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("electric1").GetComponent<tk2dSpriteAnimator>().Play();
                    GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
                    // Nothing in this class clears this flag on release.
                    GameManager.Instance.isBlackWire = true;
                }
            }
            if (gameObject.transform.name == "Rect3")
            {
                if (pointer.x > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.x && pointer.x < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.x && pointer.y > GameObject.Find("Rect3").GetComponent<Renderer>().bounds.min.y && pointer.y < GameObject.Find("Rect3").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.isBlackWireDone1)
                {
                    GameObject.Find("electric2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("electric2").GetComponent<tk2dSpriteAnimator>().Play();
                    GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
                    GameManager.Instance.isBlackWire1 = true;
                }
            }
            if (gameObject.transform.name == "Rect5")
            {
                if (pointer.x > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.x && pointer.x < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.x && pointer.y > GameObject.Find("Rect5").GetComponent<Renderer>().bounds.min.y && pointer.y < GameObject.Find("Rect5").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.isBlackWireDone2)
                {
                    GameObject.Find("electric3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("electric3").GetComponent<tk2dSpriteAnimator>().Play();
                    GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
                    GameManager.Instance.isBlackWire2 = true;
                }
            }
            if (gameObject.transform.name == "Rect7")
            {
                if (pointer.x > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.x && pointer.x < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.x && pointer.y > GameObject.Find("Rect7").GetComponent<Renderer>().bounds.min.y && pointer.y < GameObject.Find("Rect7").GetComponent<Renderer>().bounds.max.y && !GameManager.Instance.isBlackWireDone3)
                {
                    GameObject.Find("electric4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("electric4").GetComponent<tk2dSpriteAnimator>().Play();
                    GameObject.Find("wiressound").GetComponent<AudioSource>().Play();
                    GameManager.Instance.isBlackWire3 = true;
                }
            }
        }
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    private void OnMouseDrag()
    {
        Vector3 curPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
        // Frame1 stays in place while dragged, but move listeners still fire for it.
        if (gameObject.transform.name != "Frame1")
        {
            gameObject.transform.position = curPosition;
        }
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    private void OnMouseUp()
    {
        Cursor.visible = true;
        // ActionUpEvent runs after this snap-back, so a listener can still move the object
        // elsewhere.
        gameObject.transform.position = Drag.setPosOnUP;
        if (Application.loadedLevel == 6)
        {
            // Release stops and hides all four electric sprites and the sound, whichever object
            // was dragged.
            GameObject.Find("electric1").GetComponent<tk2dSpriteAnimator>().Stop();
            GameObject.Find("electric2").GetComponent<tk2dSpriteAnimator>().Stop();
            GameObject.Find("electric3").GetComponent<tk2dSpriteAnimator>().Stop();
            GameObject.Find("electric4").GetComponent<tk2dSpriteAnimator>().Stop();
            GameObject.Find("electric1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("electric2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("electric3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("electric4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("wiressound").GetComponent<AudioSource>().Stop();
        }
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
}
