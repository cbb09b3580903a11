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
        this.restScale = base.gameObject.transform.localScale;
    }

    private void Update()
    {
        this.phase += 0.25f;
        float wobble = 0.08f * (float)System.Math.Sin(this.phase);
        base.gameObject.transform.localScale = new Vector3(this.restScale.x * (1f + wobble), this.restScale.y * (1f - wobble), this.restScale.z);
    }

    private void OnDestroy()
    {
        base.gameObject.transform.localScale = this.restScale;
    }
}
