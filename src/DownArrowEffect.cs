/*
 * On start, bobs the object 0.2 units down and back in an endless one-second ping-pong, pinning z
 * to -1.
 */
using UnityEngine;
public class DownArrowEffect : MonoBehaviour
{
    private void Start()
    {
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(gameObject.transform.position.x, gameObject.transform.position.y - 0.2f, -1f), "easeType", iTween.EaseType.easeOutSine, "time", 1f, "loopType", iTween.LoopType.pingPong));
    }
}
