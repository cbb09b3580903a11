using UnityEngine;
/// <summary>
/// The "tap me / drag me" pulse: grows the object by a tenth and back, looping for as long as the
/// effect is on it. Pickup code stops the tween and destroys this component.
/// </summary>
public class ScaleBtnEffect12 : MonoBehaviour
{
    private void Start()
    {
        iTween.ScaleTo(gameObject, iTween.Hash("x", gameObject.transform.localScale.x * 1.1f, "y", gameObject.transform.localScale.y * 1.1f, "easeType", iTween.EaseType.linear, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }
}
