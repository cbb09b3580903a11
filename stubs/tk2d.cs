// Stand-in for the 2D Toolkit sprite, sprite animator and button components: they keep what the
// game sets on them (colour, flip, scale, whether the animation plays) and a button sends its
// message to its target when touched while enabled. Written for this project from the game's calls.
using UnityEngine;

public class tk2dSprite : Component
{
    public Color color = new Color(1f, 1f, 1f, 1f);

    public bool FlipX;

    public Vector3 scale = new Vector3(1f, 1f, 1f);
}

public class tk2dSpriteAnimator : Component
{
    public bool Playing { get; private set; }

    public void Play() { Playing = true; }

    public void Stop() { Playing = false; }
}

public class tk2dButton : Behaviour
{
    public GameObject targetObject;

    public string messageName = "";

    /// <summary>A touch: the message goes to the target only while the button is enabled.</summary>
    public void Touch()
    {
        if (enabled && targetObject) targetObject.SendMessage(messageName);
    }
}
