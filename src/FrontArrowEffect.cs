using UnityEngine;
/// <summary>
/// Bobs the object 0.2 units forward along x and back, half a second each way, looping for as long
/// as the object lives, to draw the eye to it.
/// </summary>
public class FrontArrowEffect : MonoBehaviour
{
    private void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash("x", gameObject.transform.position.x + 0.2f, "easeType", iTween.EaseType.easeOutSine, "time", 0.5f, "loopType", iTween.LoopType.pingPong));
    }
}
