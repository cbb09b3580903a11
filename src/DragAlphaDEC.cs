using System;
using UnityEngine;
/// <summary>
/// A 3D BoxCollider, unlike Drag which uses BoxCollider2D, is needed here for the mouse events.
/// </summary>
[RequireComponent(typeof(BoxCollider))]
public class DragAlphaDEC : MonoBehaviour
{
    public float minX;

    public float minY;

    public float maxX;

    public float maxY;

    public static Vector3 setPosOnUP;

    public string actionName;

    public tk2dSprite spr;

    public bool toolAnimation;

    public AudioSource sound;

    public ParticleSystem stars;

    public GameObject targetObject;

    private bool faded;

    private float fadeAmount;

    private Vector3 screenPoint;

    private Vector3 offset;

    public event Action ActionDownEvent;

    public event Action ActionMoveEvent;

    public event Action ActionUpEvent;

    private void OnMouseDown()
    {
        // The dragged item draws at order 20 and its stars at 200, so both stay above the scene
        // while dragging. OnMouseUp sets the item back to 10 but leaves the stars at 200.
        gameObject.transform.GetComponent<Renderer>().sortingOrder = 20;
        stars.transform.GetComponent<Renderer>().sortingOrder = 200;
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
        Cursor.visible = false;
        DragAlphaDEC.setPosOnUP = gameObject.transform.position;
        if (ActionDownEvent != null)
        {
            ActionDownEvent();
        }
    }

    private void OnMouseDrag()
    {
        transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
        // The item's own position, not the pointer, must be strictly inside the min/max box. After
        // faded is set, dragging no longer fades.
        if (gameObject.transform.position.x > minX && gameObject.transform.position.y > minY && gameObject.transform.position.x < maxX && gameObject.transform.position.y < maxY && !faded)
        {
            // Each drag frame inside the box adds 0.005, so about 200 frames are needed before the
            // action fires. fadeAmount does not reset on release, so progress carries over between
            // drags.
            if (fadeAmount > 1f)
            {
                faded = true;
                sound.Stop();
                stars.Play();
                // Clamping to 1 keeps the stored value in range. The sprite is left at its last
                // alpha near 0.
                fadeAmount = 1f;
                // SendMessage expects a receiver method with this name on targetObject. Without
                // one, Unity logs an error.
                if (targetObject != null && actionName != string.Empty)
                {
                    targetObject.SendMessage(actionName);
                }
            }
            else
            {
                fadeAmount += 0.005f;
                if (!sound.isPlaying)
                {
                    sound.Play();
                }
                // The white tint is kept and only alpha falls, from 1 to 1 - fadeAmount, e.g. 0.5
                // after 100 frames.
                spr.color = new Color(1f, 1f, 1f, 1f - fadeAmount);
            }
        }
        if (ActionMoveEvent != null)
        {
            ActionMoveEvent();
        }
    }

    private void OnMouseUp()
    {
        gameObject.transform.GetComponent<Renderer>().sortingOrder = 10;
        Cursor.visible = true;
        // Snaps back to the position saved on press. The static is shared by every DragAlphaDEC.
        gameObject.transform.position = DragAlphaDEC.setPosOnUP;
        if (ActionUpEvent != null)
        {
            ActionUpEvent();
        }
    }
}
