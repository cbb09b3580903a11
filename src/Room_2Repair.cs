/*
 * Plays a second repair room with the same timed chain as Room_1Repair. Start resets the
 * GameManager flags, animates the buttons in, and then animates the tools in. Each tool is
 * unlocked, sent home by its handler and followed by stars, then the next tool is unlocked; the
 * fourth tool releases six Garbage objects. moveout then brings in Next_Button, whose action loads
 * build index 10. Every link between steps is a method name passed as a string to iTween or
 * Invoke.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Relies on scene objects with exactly the names searched below. A missing or inactive one makes
/// GameObject.Find return null, and the following call throws.
/// </summary>
public class Room_2Repair : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
        ExhibitAds.Instance.ShowUnityAdvertisement();
        // Resetting all flags before anything else means the gated handlers below start with
        // check5 through check10 false.
        GameManager.Instance.Test2 = false;
        GameManager.Instance.Test1 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.Test3 = false;
        GameManager.Instance.Test4 = false;
        GameManager.Instance.Test5 = false;
        GameManager.Instance.Test6 = false;
        GameManager.Instance.Test7 = false;
        GameManager.Instance.Test8 = false;
        GameManager.Instance.Test9 = false;
        GameManager.Instance.Test10 = false;
        GameManager.Instance.check1 = false;
        GameManager.Instance.check2 = false;
        GameManager.Instance.check3 = false;
        GameManager.Instance.check4 = false;
        GameManager.Instance.check5 = false;
        GameManager.Instance.check6 = false;
        GameManager.Instance.check7 = false;
        GameManager.Instance.check8 = false;
        GameManager.Instance.check9 = false;
        GameManager.Instance.check10 = false;
        GameManager.Instance.check11 = false;
        GameManager.Instance.check12 = false;
        GameManager.Instance.check13 = false;
        GameManager.Instance.check14 = false;
        GameManager.Instance.check15 = false;
        GameManager.Instance.check16 = false;
        GameManager.Instance.check17 = false;
        GameManager.Instance.check18 = false;
        GameManager.Instance.check19 = false;
        GameManager.Instance.check20 = false;
        GameManager.Instance.check21 = false;
        GameManager.Instance.check22 = false;
        GameManager.Instance.check23 = false;
        GameManager.Instance.check24 = false;
        GameManager.Instance.check25 = false;
        GameManager.Instance.check26 = false;
        GameManager.Instance.check27 = false;
        GameManager.Instance.check28 = false;
        GameManager.Instance.check29 = false;

        // Tool particles get sort order 100, below the 300 used for stars, so within the same
        // sorting layer stars draw on top.
        GameObject.Find("toolsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder= 100;
        GameObject.Find("toolsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("toolsparticles2").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("toolsparticles3").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        // Started before the tweens, so its first wait of 0.3 s is counted from the same frame as
        // their delays.
        StartCoroutine(particles1());

        // Scales run 1 s each, with delays stepping by 0.4 s from 0.1 to 1.3, so the fourth
        // finishes about 2.3 s after Start.
        iTween.ScaleTo(GameObject.Find("Button_1"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(GameObject.Find("Button_2"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.5f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(GameObject.Find("Button_3"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.9f, "easeType", iTween.EaseType.easeOutBounce));
        // When this tween completes, iTween calls movetoolsin on this object by name, which starts
        // the tool entrance.
        iTween.ScaleTo(GameObject.Find("Button_4"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 1.3f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "movetoolsin", "oncompletetarget", gameObject));

    }
    /// <summary>
    /// Waits total 0.3, 0.7, 1.0 and 1.4 s from the start of the coroutine, giving one particle
    /// burst and one click per button. Each Play call restarts the shared ButtonSounds clip.
    /// </summary>
    IEnumerator particles1() {

        yield return new WaitForSeconds(0.3f);
        GameObject.Find("toolsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.4f);
        GameObject.Find("toolsparticles1").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("toolsparticles2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
        yield return new WaitForSeconds(0.4f);
        GameObject.Find("toolsparticles3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();

    }
    /// <summary>
    /// Tools enter with delays 0.1, 0.5, 0.9 and 1.3 s. Their target points are the home slots the
    /// later handlers send them back to.
    /// </summary>
    void movetoolsin(){
        iTween.MoveTo(GameObject.Find("Tool1"), iTween.Hash("x", -1.819295f, "y", 1.603254f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
        iTween.MoveTo(GameObject.Find("Tool2"), iTween.Hash("x", -0.5912709f, "y", 1.694218f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.5f));
        iTween.MoveTo(GameObject.Find("Tool3"), iTween.Hash("x", 0.7845711f, "y", 1.705589f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.9f));
        // Tool4's completion calls adddrag, so unlocking waits until every tool has landed.
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 2.25f, "y", 1.64f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 1.3f, "oncomplete", "adddrag", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// Only Tool1 is unlocked here. The remaining tools are unlocked in order by the NextTool
    /// methods.
    /// </summary>
    void adddrag()
    {
        GameObject.Find("Tool1").AddComponent<DDrag>();
        GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();

    }
    /// <summary>
    /// Does nothing unless check5, check6 and check7 are all true. It can therefore be called
    /// freely and acts only when the third flag is set.
    /// </summary>
    public void webremoverfunction()
    {
        if (GameManager.Instance.check5 && GameManager.Instance.check6 && GameManager.Instance.check7) {
            // The DDrag is removed before the return tween, which targets the same point Tool1
            // reached in movetoolsin.
            Destroy(GameObject.Find("Tool1").GetComponent<DDrag>());
            GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            iTween.MoveTo(GameObject.Find("Tool1"), iTween.Hash("x", -1.819295f, "y", 1.603254f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars", "oncompletetarget", gameObject));
        }
    }
    /// <summary>
    /// Stars use sort order 300. The Invoke then waits 1 s before Tool2 is unlocked, letting the
    /// burst play first.
    /// </summary>
    void playstars()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("NextTool", 1f);
    }
    /// <summary>
    /// Gives Tool2 the DDrag and ScaleBtnEffect12 pair that Tool1 held.
    /// </summary>
    void NextTool()
    {
        GameObject.Find("Tool2").AddComponent<DDrag>();
        GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();

    }

    /// <summary>
    /// Gated on check8, check9 and check10. Besides BrushSound1 it stops Brushparticles before
    /// Tool2 is sent back.
    /// </summary>
    public void webremoverfunction1() {
        if (GameManager.Instance.check8 && GameManager.Instance.check9 && GameManager.Instance.check10) {
            Destroy(GameObject.Find("Tool2").GetComponent<DDrag>());
            GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
            GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            iTween.MoveTo(GameObject.Find("Tool2"), iTween.Hash("x", -0.5912709f, "y", 1.694218f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars1", "oncompletetarget", gameObject));
        }
    }
    /// <summary>
    /// Same burst as playstars, but it continues the chain to NextTool1.
    /// </summary>
    void playstars1()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("NextTool1", 1f);
    }
    /// <summary>
    /// Unlocks Tool3 for the mud step.
    /// </summary>
    void NextTool1()
    {
        GameObject.Find("Tool3").AddComponent<DDrag>();
        GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
    }
    /// <summary>
    /// Has no flag test, so each call returns Tool3 home and leads to playstars2.
    /// </summary>
    public void mudremoverfunction()
    {
        Destroy(GameObject.Find("Tool3").GetComponent<DDrag>());
        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("Tool3"), iTween.Hash("x", 0.7845711f, "y", 1.705589f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars2", "oncompletetarget", gameObject));
    }
    /// <summary>
    /// After the burst, the 1 s Invoke unlocks Tool4.
    /// </summary>
    void playstars2()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("NextTool2", 1f);
    }
    void NextTool2()
    {
        GameObject.Find("Tool4").AddComponent<DDrag>();
        GameObject.Find("Tool4").AddComponent<ScaleBtnEffect12>();
    }
    /// <summary>
    /// Scale to 1.5 and move to (0.96, -2.54) share timing, so they end together. Only the move
    /// carries the playstars3 callback.
    /// </summary>
    public void Tool4function()
    {

        iTween.ScaleTo(GameObject.Find("Tool4"), iTween.Hash("x", 1.5f, "y", 1.5f, "time", 1.0f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 0.96f, "y", -2.54f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars3", "oncompletetarget", gameObject));
    
     }
    /// <summary>
    /// Enables colliders and adds components on all six Garbage objects in one pass, then plays
    /// stars.
    /// </summary>
    void playstars3()
    {
        GameObject.Find("Garbage1").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("Garbage2").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("Garbage3").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("Garbage4").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("Garbage5").GetComponent<BoxCollider2D>().enabled = true;
        GameObject.Find("Garbage6").GetComponent<BoxCollider2D>().enabled = true;

        GameObject.Find("Garbage1").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage2").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage3").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage4").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage5").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage6").AddComponent<ScaleBtnEffect12>();
        GameObject.Find("Garbage1").AddComponent<DDrag>();
        GameObject.Find("Garbage2").AddComponent<DDrag>();
        GameObject.Find("Garbage3").AddComponent<DDrag>();
        GameObject.Find("Garbage4").AddComponent<DDrag>();
        GameObject.Find("Garbage5").AddComponent<DDrag>();
        GameObject.Find("Garbage6").AddComponent<DDrag>();
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
    }



    /// <summary>
    /// Sends Tool4 to x 9.96, keeping y at -2.54, which is 9 units right of where Tool4function
    /// left it.
    /// </summary>
    public void moveout()
    {
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 9.96f, "y", -2.54f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars4", "oncompletetarget", gameObject));
    
    }
    /// <summary>
    /// One second after these stars, Nextbtn brings in the Next button.
    /// </summary>
    void playstars4()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("Nextbtn", 1f);
    
    }
    /// <summary>
    /// Next_Button tweens to (3.84, -2.64), and addarrow runs only when it arrives.
    /// </summary>
    void Nextbtn()
    {
        iTween.MoveTo(GameObject.Find("Next_Button"), iTween.Hash("x", 3.84f, "y", -2.64f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f,"oncomplete","addarrow","oncompletetarget",gameObject));
    
    }
    /// <summary>
    /// Adds FrontArrowEffect once the button is in place.
    /// </summary>
    void addarrow()
    {
        GameObject.Find("Next_Button").AddComponent<FrontArrowEffect>();
    }
    /// <summary>
    /// Loads scene build index 10, unloading this room.
    /// </summary>
    void Next_ButtonAction()
    {
	   
     
            Application.LoadLevel(10);
       

      
    }

    /// <summary>
    /// Empty. Progress is driven only by tween callbacks, Invoke and the public handlers.
    /// </summary>
    void Update () {
	
	}
}
