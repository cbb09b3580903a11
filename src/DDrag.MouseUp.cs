/*
 * Declares the state that both DDrag partial files share and handles the release half of a drag.
 * OnMouseDown writes offset and the static setPosOnUP, and a release moves the object back to
 * setPosOnUP. The release then picks a branch by scene build index and exact object name and
 * reverses the held state for the tools and for C12 and C14. It resets scale to 1, adds back the
 * ScaleBtnEffect12 the press removed, fades the guide arrows to alpha 0, and stops brushing
 * sounds, particles and animation. ActionUpEvent is raised last.
 */
using System;
using UnityEngine;
public partial class DDrag : MonoBehaviour
{
    /// <summary>
    /// Only its z is read, as the depth passed to Camera.ScreenToWorldPoint in OnMouseDown. Its x
    /// and y are not used there.
    /// </summary>
    private Vector3 screenPoint;

    /// <summary>
    /// Set on each press in OnMouseDown to the object's position minus the cursor's world point at
    /// that depth. It belongs to each instance, unlike setPosOnUP.
    /// </summary>
    private Vector3 offset;

    /// <summary>
    /// Being static, one value serves every DDrag instance and keeps its value across scene loads.
    /// Each press overwrites it with the pressed object's position.
    /// </summary>
    public static Vector3 setPosOnUP;

    /// <summary>
    /// The events are instance members, so a subscriber hears only the DDrag it subscribed to and
    /// not every draggable item. This one is raised once per press at the end of OnMouseDown.
    /// </summary>
    public event Action ActionDownEvent;

    public event Action ActionMoveEvent;

    public event Action ActionUpEvent;

    /// <summary>
    /// Unity sends this to the object that received the matching OnMouseDown, even when the pointer
    /// is released away from it, so each press on this collider is followed by this cleanup.
    /// </summary>
    private void OnMouseUp()
    {
        // Every release snaps the object back to the shared static setPosOnUP, so the position
        // comes from whichever drag last wrote it.
        gameObject.transform.position = DDrag.setPosOnUP;
        // Scenes 4 to 8 handle Tool1, Tool2 and Tool3 the same way. Scene 8 also handles C12 and
        // C14. A tool name with no matching block only gets the snap-back and the up event.
        if (Application.loadedLevel == 4)
        {
            // Tool1 release: restore scale 1, add ScaleBtnEffect12 and hide the first three guide
            // arrows. Each arrow keeps a white tint with alpha 0, so it is invisible but still in
            // the scene.
            if (gameObject.transform.name == "Tool1")
            {
                // GameObject.Find matches by name and returns null for missing or inactive
                // objects. Renaming any object used here causes a NullReferenceException on
                // release.
                GameObject.Find("Tool1").transform.localScale = new Vector3(1f, 1f, 1f);
                // AddComponent attaches a new instance on every call. Paired with the Destroy in
                // OnMouseDown, a full press and release leaves Tool1 with one ScaleBtnEffect12, as
                // it had before the press.
                GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();
                // Alpha 0 reverses the alpha 1 that OnMouseDown gives Arrow to Arrow2 when Tool1
                // is picked up.
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                // The brushing sound only plays while the tool is held, so it must stop here or it
                // keeps looping after release.
                GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            }
            // Tool2 release also stops Brushparticles, because its effect runs only while the tool
            // is held.
            if (gameObject.transform.name == "Tool2")
            {
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                // BrushSound1 is a separate source from Tool1's BrushSound, so releasing one tool
                // does not silence the other's sound.
                GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            }
            // Tool3 release also stops its sprite animation, so the tool rests on its current
            // frame instead of animating in place.
            if (gameObject.transform.name == "Tool3")
            {
                // In this block the component is added before the scale is reset, the reverse of
                // Tool1 and Tool2.
                GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Tool3").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                // Tool3 stops SoapParticles and BrushingSound, which are different objects from
                // Tool2's Brushparticles and BrushSound1.
                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();
                // This pairs with the Play in OnMouseDown. The two calls sit in matching level
                // blocks, so a level with only one of them would leave Tool3 animating or never
                // start it.
                GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
            }
        }
        // Levels 5, 6 and 7 copy level 4 exactly. A change to one tool's release has to be
        // repeated in each of these blocks and in level 8's.
        if (Application.loadedLevel == 5)
        {
            if (gameObject.transform.name == "Tool1")
            {
                GameObject.Find("Tool1").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            }
            if (gameObject.transform.name == "Tool2")
            {
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            }
            if (gameObject.transform.name == "Tool3")
            {
                GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Tool3").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();
                GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
            }
        }
        if (Application.loadedLevel == 6)
        {
            if (gameObject.transform.name == "Tool1")
            {
                GameObject.Find("Tool1").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            }
            if (gameObject.transform.name == "Tool2")
            {
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            }
            if (gameObject.transform.name == "Tool3")
            {
                GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Tool3").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();
                GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
            }
        }
        if (Application.loadedLevel == 7)
        {
            if (gameObject.transform.name == "Tool1")
            {
                GameObject.Find("Tool1").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            }
            if (gameObject.transform.name == "Tool2")
            {
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            }
            if (gameObject.transform.name == "Tool3")
            {
                GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Tool3").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();
                GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
            }
        }
        // Level 8 handles Tool1 to Tool3 plus C12 and C14. Its garbage items and C1 to C11 keep
        // the component removal from their press.
        if (Application.loadedLevel == 8)
        {
            if (gameObject.transform.name == "Tool1")
            {
                GameObject.Find("Tool1").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            }
            // C12 and C14 stop the Arrow61 tween before hiding it. Otherwise the bobbing tween
            // keeps running on an invisible arrow.
            if (gameObject.transform.name == "C12")
            {
                iTween.Stop(GameObject.Find("Arrow61"));
                // C12 gets ScaleBtnEffect12 back here, matching the Destroy in OnMouseDown for
                // level 8.
                GameObject.Find("C12").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("C12").transform.localScale = new Vector3(1f, 1f, 1f);
                // Test11 (C12) and Test12 (C14) are set on release. The flag is set wherever the
                // item was dropped, because the snap-back has already happened.
                GameManager.Instance.Test11 = true;
                GameObject.Find("Arrow61").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.transform.name == "C14")
            {
                iTween.Stop(GameObject.Find("Arrow61"));
                GameObject.Find("C14").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("C14").transform.localScale = new Vector3(1f, 1f, 1f);
                GameManager.Instance.Test12 = true;
                // C12 and C14 both hide the shared Arrow61, so releasing either one hides it even
                // if the other item lit it.
                GameObject.Find("Arrow61").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.transform.name == "Tool2")
            {
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
                GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            }
            if (gameObject.transform.name == "Tool3")
            {
                GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
                GameObject.Find("Tool3").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
                GameObject.Find("SoapParticles").GetComponent<ParticleSystem>().Stop();
                GameObject.Find("BrushingSound").GetComponent<AudioSource>().Stop();
                GameObject.Find("Tool3").GetComponent<tk2dSpriteAnimator>().Stop();
            }
        }
        // In scene 9 only Glass is handled. GetComponent here only looks up ScaleBtnEffect12 and
        // does not add it.
        if (Application.loadedLevel == 9 && gameObject.transform.name == "Glass")
        {
            // Glass's ScaleBtnEffect12 is not removed at press time in level 9, so there is
            // nothing to add back here.
            GameObject.Find("Glass").transform.localScale = new Vector3(1f, 1f, 1f);
            GameObject.Find("Glass").GetComponent<ScaleBtnEffect12>();
            // Unlike level 10, no iTween.Stop on Arrow comes before this fade.
            GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (Application.loadedLevel == 10)
        {
            if (gameObject.transform.name == "Wood1")
            {
                // Level 10 reads ScaleBtnEffect12 with GetComponent instead of adding it, and the
                // result is not stored. Items whose press removed it have none after release.
                GameObject.Find("Wood1").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Wood1").GetComponent<ScaleBtnEffect12>();
                // Every scene 10 item shares one "Arrow", so releasing any of them stops and hides
                // it.
                iTween.Stop(GameObject.Find("Arrow"));
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.transform.name == "Tool4")
            {
                // Tool4 repeats Wood1's release: scale reset, component lookup, then the Arrow
                // tween stopped and faded.
                GameObject.Find("Tool4").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool4").GetComponent<ScaleBtnEffect12>();
                iTween.Stop(GameObject.Find("Arrow"));
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
            if (gameObject.transform.name == "Tool2")
            {
                // Tool2 in level 10 has nothing of its level 4 to 8 release: no arrows 3 to 5, and
                // no sound or particle stops.
                GameObject.Find("Tool2").transform.localScale = new Vector3(1f, 1f, 1f);
                GameObject.Find("Tool2").GetComponent<ScaleBtnEffect12>();
                iTween.Stop(GameObject.Find("Arrow"));
                GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1f, 1f, 1f, 0f);
            }
        }
        // The up event fires after the per-scene cleanup, so listeners see the item already
        // snapped back and the effects stopped.
        if (ActionUpEvent != null)
        {
            // Subscribers run synchronously here. One that throws stops the later subscribers, but
            // the snap-back and cleanup above have already been applied.
            ActionUpEvent();
        }
    }
}
