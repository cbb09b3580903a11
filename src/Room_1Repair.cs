/*
 * Runs one repair room as a fixed chain of timed animations. Start clears the shared GameManager
 * flags, pops in four buttons and, when the last button tween ends, flies four tools into their
 * slots. Tools are unlocked one at a time: each public handler sends its tool home, plays a star
 * burst, and a second later unlocks the next tool. The fourth tool instead frees six Garbage
 * objects, moveout then brings in Next_Button, and Next_ButtonAction loads another scene. Steps
 * are linked only by iTween oncomplete names and Invoke strings, so those method names fix the
 * order of calls.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every object below is looked up by exact name with GameObject.Find, which skips inactive objects
/// and returns null for missing ones; the member access that follows then throws.
/// </summary>
public class Room_1Repair : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
        ExhibitAds.Instance.ShowUnityAdvertisement();
        // Clears every Test and check flag on the GameManager singleton so that progress left over
        // from an earlier room cannot satisfy the flag tests in webremoverfunction and
        // webremoverfunction1.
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

        // Gives the four tool particle renderers sort order 100. The star bursts later use 300, so
        // within one sorting layer the stars draw above these.
        GameObject.Find("toolsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("toolsparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder= 100;
        GameObject.Find("toolsparticles2").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        GameObject.Find("toolsparticles3").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder= 100;

        // The coroutine runs alongside the button tweens below and does not hold up the rest of
        // Start.
        StartCoroutine(particles1());

        // Each button scales to 1.1 over 1 s, starting at delays of 0.1, 0.5, 0.9 and 1.3 s. The
        // buttons therefore pop in 0.4 s apart, and the last one finishes about 2.3 s after Start.
        iTween.ScaleTo(GameObject.Find("Button_1"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(GameObject.Find("Button_2"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.5f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(GameObject.Find("Button_3"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 0.9f, "easeType", iTween.EaseType.easeOutBounce));
        // Only this last tween has a callback. iTween sends movetoolsin to this object by name
        // when the tween ends, so renaming that method quietly stops the whole chain.
        iTween.ScaleTo(GameObject.Find("Button_4"), iTween.Hash("x", 1.1f, "y", 1.1f, "time", 1.0f, "delay", 1.3f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "movetoolsin", "oncompletetarget", gameObject));

    
    }
    /// <summary>
    /// Fires one burst and one click per button at 0.3, 0.7, 1.0 and 1.4 s (cumulative waits of 0.3
    /// + 0.4 + 0.3 + 0.4). Each burst lands close to the start of a button tween, and the same
    /// ButtonSounds source is restarted every time.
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
    /// Flies the four tools to fixed slots, 0.4 s apart like the buttons. The handlers that later
    /// send each tool home reuse these slot coordinates, so a changed slot must be edited in both
    /// places.
    /// </summary>
    void movetoolsin()
    {
        iTween.MoveTo(GameObject.Find("Tool1"), iTween.Hash("x", -1.819295f, "y", 1.603254f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay",0.1f));
        iTween.MoveTo(GameObject.Find("Tool2"), iTween.Hash("x", -0.5912709f, "y", 1.694218f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay",0.5f));
        iTween.MoveTo(GameObject.Find("Tool3"), iTween.Hash("x", 0.7845711f, "y", 1.705589f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay",0.9f));
        // Tool4 arrives last, about 2.3 s after this call, and its completion calls adddrag. DDrag
        // is therefore not added to any tool before all four have landed.
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 2.25f, "y", 1.64f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay",1.3f,"oncomplete","adddrag","oncompletetarget",gameObject));

    }
  /// <summary>
  /// Unlocks only Tool1. Tool2, Tool3 and Tool4 receive the same pair of components later, one at a
  /// time, from NextTool, NextTool1 and NextTool2.
  /// </summary>
  void adddrag()
    {
        GameObject.Find("Tool1").AddComponent<DDrag>();
        GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();

    }
    /// <summary>
    /// Acts only once check5, check6 and check7 are all true. While any of them is still false it
    /// returns without doing anything, so repeated calls are harmless until the last flag is set.
    /// </summary>
    public void webremoverfunction()
    {
        if (GameManager.Instance.check5 && GameManager.Instance.check6 && GameManager.Instance.check7) {
            // Removes the DDrag added in adddrag, then tweens Tool1 back to the slot it flew into
            // in movetoolsin.
            Destroy(GameObject.Find("Tool1").GetComponent<DDrag>());
            GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
            iTween.MoveTo(GameObject.Find("Tool1"), iTween.Hash("x", -1.819295f, "y", 1.603254f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars", "oncompletetarget", gameObject));
        }
    }
    void playstars()
    {
        // Sort order 300 is set again on every burst, keeping the stars above the tool particles
        // set to 100 in Start.
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        // The one second pause lets the stars play before Tool2 becomes draggable; NextTool is
        // matched by its string name.
        Invoke("NextTool", 1f);
    }
    /// <summary>
    /// Unlocks the second tool, which receives the same two components Tool1 had.
    /// </summary>
    void NextTool()
    {
        GameObject.Find("Tool2").AddComponent<DDrag>();
        GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();

    }

    /// <summary>
    /// Follows the webremoverfunction pattern, but is gated on check8, check9 and check10. It also
    /// stops Brushparticles, which the first step leaves running.
    /// </summary>
    public void webremoverfunction1()      
    {
        if (GameManager.Instance.check8 && GameManager.Instance.check9 && GameManager.Instance.check10) {


            Destroy(GameObject.Find("Tool2").GetComponent<DDrag>());
            GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
            GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
            iTween.MoveTo(GameObject.Find("Tool2"), iTween.Hash("x", -0.5912709f, "y", 1.694218f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars1", "oncompletetarget", gameObject));
        }
    }
    void playstars1()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("NextTool1", 1f);
    }
    void NextTool1()
    {
        GameObject.Find("Tool3").AddComponent<DDrag>();
        GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
    }
    /// <summary>
    /// Unlike the two web steps, this one tests no flag, so every call sends Tool3 home and
    /// continues the chain through playstars2.
    /// </summary>
    public void mudremoverfunction()
    {
        Destroy(GameObject.Find("Tool3").GetComponent<DDrag>());
        GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
        GameObject.Find("Brushparticles").GetComponent<ParticleSystem>().Stop();
        iTween.MoveTo(GameObject.Find("Tool3"), iTween.Hash("x", 0.7845711f, "y", 1.705589f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars2", "oncompletetarget", gameObject));
    }
    void playstars2()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("NextTool2",1f);
    }
    void NextTool2()
    {
        GameObject.Find("Tool4").AddComponent<DDrag>();
        GameObject.Find("Tool4").AddComponent<ScaleBtnEffect12>();
    }
    /// <summary>
    /// Tool4 grows to 1.5 and moves to (0.96, -2.54) with the same 0.1 s delay and 1 s time. Both
    /// tweens end together, and then playstars3 runs.
    /// </summary>
    public void Tool4function()
    {

        iTween.ScaleTo(GameObject.Find("Tool4"), iTween.Hash("x", 1.5f, "y", 1.5f, "time", 1.0f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 0.96f, "y", -2.54f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars3", "oncompletetarget", gameObject));

    }
    /// <summary>
    /// Instead of unlocking another tool, this step enables the 2D box collider on Garbage1 through
    /// Garbage6 and adds to each the components the tools received. All six become available at the
    /// same moment.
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
    /// Slides Tool4 from its drop point 9 units to the right at the same height. Its completion
    /// leads through playstars4 and a 1 s Invoke to Nextbtn.
    /// </summary>
    public void moveout()
    {
        iTween.MoveTo(GameObject.Find("Tool4"), iTween.Hash("x", 9.96f, "y", -2.54f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f, "oncomplete", "playstars4", "oncompletetarget", gameObject));

    }
    void playstars4()
    {
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 300;
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
        GameObject.Find("Starsound").GetComponent<AudioSource>().Play();
        Invoke("Nextbtn", 1f);

    }
    /// <summary>
    /// Moves Next_Button to (3.84, -2.64). FrontArrowEffect is attached in addarrow only after the
    /// button has arrived.
    /// </summary>
    void Nextbtn()
    {
        iTween.MoveTo(GameObject.Find("Next_Button"), iTween.Hash("x", 3.84f, "y", -2.64f, "time", 1.0f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f,"oncomplete","addarrow","oncompletetarget",gameObject));

    }
    void addarrow()
    {
        GameObject.Find("Next_Button").AddComponent<FrontArrowEffect>();
    }

    /// <summary>
    /// Loads the scene at build index 11 in the build list, replacing this scene.
    /// </summary>
    void Next_ButtonAction()
    {
       
     
            Application.LoadLevel(11);
       

      
    }

    // Update is called once per frame
    void Update () {
	
	}
}
