using UnityEngine;
/// <summary>
/// Wobbles the object: it squashes and stretches around its own scale while this component is on
/// it, and settles back to that scale when the component goes.
/// </summary>
public class jellyEffect : MonoBehaviour
{
    private Vector3 restScale;

    private float phase;

    private void Start()
    {
        restScale = gameObject.transform.localScale;
    }

    private void Update()
    {
        phase += 0.25f;
        float wobble = 0.08f * (float)System.Math.Sin(phase);
        gameObject.transform.localScale = new Vector3(restScale.x * (1f + wobble), restScale.y * (1f - wobble), restScale.z);
    }

    private void OnDestroy()
    {
        gameObject.transform.localScale = restScale;
    }
}
