/*
 * Drives a repair scene in which four tools, and then seven garbage pieces, become usable one
 * after another. Start clears the GameManager flags, requests an ad, pops four buttons and plays
 * four timed particle bursts through a coroutine. Each later stage ends in an iTween oncomplete or
 * a delayed Invoke, both looked up by method name on this GameObject; that callback plays stars
 * and attaches DDrag to the next object. Progress depends on calls to the public step methods and
 * on check5 to check10 in GameManager. The final button action loads build index 14.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Room_4Repair : MonoBehaviour
{
	void Start()
	{
		ExhibitAds.Instance.ShowUnityAdvertisement ();
		// Resetting the Test and check flags matters because webremoverfunction and
		// webremoverfunction1 proceed only when their checks are true. Stale true values from an
		// earlier scene would let those steps pass on their first call.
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
		// GameObject.Find returns null for a missing or inactive object, so each chain here throws
		// if a name changes. Order 100 places the bursts above lower-ordered renderers on the same
		// sorting layer.
		GameObject.Find ("toolsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles2").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles3").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		// The coroutine's waits are cumulative, so the bursts land at 0.3, 0.7, 1.0 and 1.4
		// seconds after Start.
		StartCoroutine (particles1());
		// Delays step by 0.4 s (0.1, 0.5, 0.9), giving three overlapping 1 s bounces before
		// Button_4's.
		iTween.ScaleTo (GameObject.Find ("Button_1"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (GameObject.Find ("Button_2"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (GameObject.Find ("Button_3"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.9f, "easeType", iTween.EaseType.easeOutBounce));
		// Only the last button, delayed 1.3 s, calls movetoolsin, so the tools start sliding at
		// about 2.3 s.
		iTween.ScaleTo (GameObject.Find ("Button_4"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 1.3f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "movetoolsin", "oncompletetarget", this.gameObject));

	}

	/// <summary>
	/// ButtonSounds is one source, and calling Play on it again restarts its clip, so each burst
	/// cuts off the previous sound.
	/// </summary>
	IEnumerator particles1 ()
	{  
		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("toolsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (0.4f);
		GameObject.Find ("toolsparticles1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("toolsparticles2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
		yield return new WaitForSeconds (0.4f);
		GameObject.Find ("toolsparticles3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource>().Play();
	}

	void movetoolsin()
	{
		// All four tools take 1 s with easeOutBack, which overshoots slightly before settling.
		// Delays of 0.1, 0.5, 0.9 and 1.3 s stagger their arrival.
		iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash ("x", -1.819295f, "y", 1.603254f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f)); 
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash ("x",-0.5912709f, "y",1.694218f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f)); 
		iTween.MoveTo (GameObject.Find ("Tool3"), iTween.Hash ("x", 0.7845711f, "y", 1.705589f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		// adddrag hangs on Tool4's tween because it finishes last. If Tool4's delay were shortened
		// below the others, Tool1 could be dragged while Tool2 and Tool3 were still moving.
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 2.25f, "y", 1.64f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f,"oncomplete","adddrag", "oncompletetarget", this.gameObject )); 
	}

	/// <summary>
	/// Starts the tool sequence with Tool1 alone. ScaleBtnEffect12 is attached alongside DDrag here
	/// and for each later tool.
	/// </summary>
	void adddrag()
	{ 
		GameObject.Find ("Tool1").AddComponent<DDrag>();
		GameObject.Find ("Tool1").AddComponent<ScaleBtnEffect12>();

	}


	/// <summary>
	/// Needs check5, check6 and check7 all true. Otherwise nothing happens and Tool1 keeps its
	/// DDrag, so a later call can still complete the step.
	/// </summary>
	public void webremoverfunction()
	{ 
		if (GameManager.Instance.check5 == true && GameManager.Instance.check6 == true && GameManager.Instance.check7 == true) 
		{
			// Once detached here, DDrag is never added back to Tool1 by this class.
			Destroy (GameObject.Find ("Tool1").GetComponent<DDrag> ());
			GameObject.Find ("BrushSound").GetComponent<AudioSource>().Stop();
			iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash ("x", -1.819295f, "y", 1.603254f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars", "oncompletetarget", this.gameObject)); 
		}
	}

	/// <summary>
	/// Plays the stars at order 300, above the tool bursts, then waits 1 s through Invoke before
	/// NextTool hands DDrag to Tool2.
	/// </summary>
	void playstars()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool", 1f);

	}

	void NextTool()
	{
		GameObject.Find ("Tool2").AddComponent<DDrag> ();
		GameObject.Find ("Tool2").AddComponent<ScaleBtnEffect12>();
	}

	/// <summary>
	/// Gated on check8, check9 and check10, the three flags after those used for Tool1. Besides
	/// BrushSound1, it also halts Brushparticles.
	/// </summary>
	public void webremoverfunction1()
	{ 
		if (GameManager.Instance.check8 == true && GameManager.Instance.check9 == true && GameManager.Instance.check10 == true) 
		{
			Destroy (GameObject.Find ("Tool2").GetComponent<DDrag> ());
			GameObject.Find ("BrushSound1").GetComponent<AudioSource>().Stop();
			GameObject.Find ("Brushparticles").GetComponent<ParticleSystem>().Stop();
			iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash ("x", -0.5912709f, "y", 1.694218f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars1", "oncompletetarget", this.gameObject)); 
		}
	}

	/// <summary>
	/// Same burst as playstars, but the delayed call goes to NextTool1, which unlocks Tool3.
	/// </summary>
	void playstars1()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool1", 1f);
	}

	void NextTool1()
	{
		GameObject.Find ("Tool3").AddComponent<DDrag> ();
		GameObject.Find ("Tool3").AddComponent<ScaleBtnEffect12>();
	}





	/// <summary>
	/// No flag is read here, so the first call returns Tool3 and unlocks Tool4 whatever the
	/// GameManager state.
	/// </summary>
	public void mudremoverfunction()
	{
		Destroy (GameObject.Find ("Tool3").GetComponent<DDrag> ());
		GameObject.Find ("BrushSound1").GetComponent<AudioSource>().Stop();
		GameObject.Find ("Brushparticles").GetComponent<ParticleSystem>().Stop();
		iTween.MoveTo (GameObject.Find ("Tool3"), iTween.Hash ("x", 0.7845711f, "y", 1.705589f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars2", "oncompletetarget", this.gameObject)); 
	}

	void playstars2()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool2", 1f);
	}

	/// <summary>
	/// Tool4 is the last tool to get DDrag. Its step method is Tool4function, which reads no flag.
	/// </summary>
	void NextTool2()
	{
		GameObject.Find ("Tool4").AddComponent<DDrag> ();
		GameObject.Find ("Tool4").AddComponent<ScaleBtnEffect12>();
	}

	/// <summary>
	/// Enlarges Tool4 to 1.5 and drops it at (0.96, -2.54) instead of sending it home, keeping its
	/// DDrag. Both tweens use the same 0.1 s delay and 1 s time, so playstars3 fires when scale and
	/// move end together.
	/// </summary>
	public void Tool4function()
	{
		iTween.ScaleTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 1.5f, "y", 1.5f, "time", 1f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 0.96f, "y", -2.54f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars3", "oncompletetarget", this.gameObject)); 
	}


	/// <summary>
	/// Seven pieces, Garbage1 to Garbage7, are set up here, one more than in Room_3Repair. Each
	/// needs a BoxCollider2D, or GetComponent returns null and the enable line throws.
	/// </summary>
	void playstars3()
	{
		GameObject.Find ("Garbage1").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage2").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage3").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage4").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage5").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage6").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage7").GetComponent<BoxCollider2D> ().enabled = true;

		GameObject.Find ("Garbage1").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage2").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage3").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage4").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage5").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage6").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage7").AddComponent<ScaleBtnEffect12>();

		// DDrag goes on last, after the colliders and effects are in place.
		GameObject.Find ("Garbage1").AddComponent<DDrag>();
		GameObject.Find ("Garbage2").AddComponent<DDrag>();
		GameObject.Find ("Garbage3").AddComponent<DDrag>();
		GameObject.Find ("Garbage4").AddComponent<DDrag>();
		GameObject.Find ("Garbage5").AddComponent<DDrag>();
		GameObject.Find ("Garbage6").AddComponent<DDrag>();
		GameObject.Find ("Garbage7").AddComponent<DDrag>();
		// The burst plays only after all seven pieces are set up, so an exception in the lines
		// above would skip it.
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
	}


	/// <summary>
	/// Sends Tool4 to x 9.96, keeping y at -2.54. playstars4 runs when the tween ends, 0.1 s delay
	/// plus 1 s later.
	/// </summary>
	public void moveout()
	{
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 9.96f, "y", -2.54f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars4", "oncompletetarget", this.gameObject)); 
	}

	/// <summary>
	/// Fifth and final burst; Nextbtn runs 1 s later.
	/// </summary>
	void playstars4()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("Nextbtn", 1f);
	}

	/// <summary>
	/// Moves Next_Button to (3.84, -2.64) and only then calls addarrow, so FrontArrowEffect starts
	/// once the button has stopped.
	/// </summary>
	void Nextbtn()
	{
		iTween.MoveTo (GameObject.Find ("Next_Button"), iTween.Hash ("x", 3.84f, "y", -2.64f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","addarrow", "oncompletetarget", this.gameObject)); 
	}

	void addarrow()
	{
		GameObject.Find ("Next_Button").AddComponent<FrontArrowEffect> ();
	}
	/// <summary>
	/// Loads build index 14 from the Build Settings list.
	/// </summary>
	void Next_ButtonAction()
	{
		Application.LoadLevel (14);
	}
	void Update()
	{
	}

}
