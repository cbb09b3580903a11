/*
 * Runs one repair scene as a fixed, timed chain. Start clears the shared GameManager flags,
 * requests an ad and pops four buttons while a coroutine fires matching particle bursts, and
 * Button_4's tween then calls movetoolsin. The tools are unlocked one at a time by attaching
 * DDrag. Each public step method detaches the drag, tweens the object, and through an iTween
 * oncomplete plays a star burst and unlocks the next object. All callbacks are found by their
 * string names, so renaming a private method here breaks the chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Room_3Repair : MonoBehaviour
{
	void Start()
	{
		ExhibitAds.Instance.ShowUnityAdvertisement ();
		// Every flag that the step guards read (check5 to check10) is reset here, so values left
		// true by an earlier scene cannot let webremoverfunction or webremoverfunction1 pass on
		// their first call.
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
		// Order 100 lifts the four intro bursts above renderers with lower orders on the same
		// sorting layer. GameObject.Find returns null for a missing or inactive object, so each of
		// these lines throws if a scene name changes.
		GameObject.Find ("toolsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles2").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;

		GameObject.Find ("toolsparticles3").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		// The coroutine runs alongside the tweens below. Its waits add up to bursts at 0.3, 0.7,
		// 1.0 and 1.4 seconds, each just after the matching button starts growing at 0.1, 0.5, 0.9
		// and 1.3 seconds.
		StartCoroutine (particles1());
		iTween.ScaleTo (GameObject.Find ("Button_1"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (GameObject.Find ("Button_2"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.5f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo (GameObject.Find ("Button_3"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 0.9f, "easeType", iTween.EaseType.easeOutBounce));
		// Only this tween has an oncomplete, so movetoolsin runs once, when Button_4 finishes at
		// about 1.3 + 1 = 2.3 seconds.
		iTween.ScaleTo (GameObject.Find ("Button_4"), iTween.Hash ("x", 1.1f, "y", 1.1f, "time", 1f, "delay", 1.3f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "movetoolsin", "oncompletetarget", this.gameObject));

	}

	/// <summary>
	/// ButtonSounds is a single AudioSource, and calling Play on it again restarts its clip, so
	/// each burst cuts off the previous sound rather than layering over it.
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
		// These x and y targets are each tool's rest spot. The return moves in webremoverfunction,
		// webremoverfunction1 and mudremoverfunction reuse the same numbers, so change them in pairs.
		iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash ("x", -1.819295f, "y", 1.603254f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f)); 
		// Only Tool4's tween calls adddrag, so nothing becomes draggable until about 1.3 + 1 = 2.3
		// seconds after movetoolsin starts, when the last tool has landed.
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash ("x",-0.5912709f, "y",1.694218f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f)); 
		iTween.MoveTo (GameObject.Find ("Tool3"), iTween.Hash ("x", 0.7845711f, "y", 1.705589f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 2.25f, "y", 1.64f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f,"oncomplete","adddrag", "oncompletetarget", this.gameObject )); 
	}

	/// <summary>
	/// Only Tool1 is unlocked here. Tool2, Tool3 and Tool4 get DDrag later from NextTool, NextTool1
	/// and NextTool2, which fixes the order in which the tools are used.
	/// </summary>
	void adddrag()
	{ 
		GameObject.Find ("Tool1").AddComponent<DDrag>();
		GameObject.Find ("Tool1").AddComponent<ScaleBtnEffect12>();

	}


	/// <summary>
	/// Acts only when check5, check6 and check7 are all true; an earlier call changes nothing and
	/// leaves Tool1's DDrag attached, so a later call can still finish the step.
	/// </summary>
	public void webremoverfunction()
	{ 
		if (GameManager.Instance.check5 == true && GameManager.Instance.check6 == true && GameManager.Instance.check7 == true) 
		{
			// DDrag is detached before the return tween, and no later method adds it back to
			// Tool1.
			Destroy (GameObject.Find ("Tool1").GetComponent<DDrag> ());
			GameObject.Find ("BrushSound").GetComponent<AudioSource>().Stop();
			iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash ("x", -1.819295f, "y", 1.603254f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars", "oncompletetarget", this.gameObject)); 
		}
	}

	/// <summary>
	/// Order 300 draws the stars above the tool bursts at 100. The 1 s Invoke lets the burst play
	/// before NextTool unlocks Tool2.
	/// </summary>
	void playstars()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool", 1f);

	}

	/// <summary>
	/// AddComponent attaches new components each time, so a second call would put a second DDrag
	/// and ScaleBtnEffect12 on Tool2.
	/// </summary>
	void NextTool()
	{
		GameObject.Find ("Tool2").AddComponent<DDrag> ();
		GameObject.Find ("Tool2").AddComponent<ScaleBtnEffect12>();
	}

	/// <summary>
	/// Gated on check8 to check10. Besides BrushSound1, it also stops Brushparticles, which the
	/// Tool1 step does not touch.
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
	/// Unlike the two web steps, this one reads no GameManager flag, so every call returns Tool3
	/// and leads on to unlocking Tool4.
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

	void NextTool2()
	{
		GameObject.Find ("Tool4").AddComponent<DDrag> ();
		GameObject.Find ("Tool4").AddComponent<ScaleBtnEffect12>();
	}

	/// <summary>
	/// Tool4 is not sent home. It grows to 1.5 and lands at (0.96, -2.54) with its DDrag still
	/// attached. Both tweens share the 0.1 s delay and 1 s time, so playstars3 runs when scale and
	/// move end together.
	/// </summary>
	public void Tool4function()
	{
		iTween.ScaleTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 1.5f, "y", 1.5f, "time", 1f, "delay", 0.1f, "easeType", iTween.EaseType.easeOutBounce));
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 0.96f, "y", -2.54f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars3", "oncompletetarget", this.gameObject)); 
	}


	/// <summary>
	/// The six garbage colliders are switched on only here, together with their DDrag, so the
	/// garbage becomes usable only after Tool4 has landed.
	/// </summary>
	void playstars3()
	{
		GameObject.Find ("Garbage1").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage2").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage3").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage4").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage5").GetComponent<BoxCollider2D> ().enabled = true;
		GameObject.Find ("Garbage6").GetComponent<BoxCollider2D> ().enabled = true;


		GameObject.Find ("Garbage1").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage2").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage3").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage4").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage5").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Garbage6").AddComponent<ScaleBtnEffect12>();


		GameObject.Find ("Garbage1").AddComponent<DDrag>();
		GameObject.Find ("Garbage2").AddComponent<DDrag>();
		GameObject.Find ("Garbage3").AddComponent<DDrag>();
		GameObject.Find ("Garbage4").AddComponent<DDrag>();
		GameObject.Find ("Garbage5").AddComponent<DDrag>();
		GameObject.Find ("Garbage6").AddComponent<DDrag>();

		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
	}


	/// <summary>
	/// A horizontal exit to x 9.96 with y kept at -2.54, chaining to playstars4 about 1.1 s later.
	/// </summary>
	public void moveout()
	{
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash ("x", 9.96f, "y", -2.54f, "time",1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars4", "oncompletetarget", this.gameObject)); 
	}

	void playstars4()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 300;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("Nextbtn", 1f);
	}

	/// <summary>
	/// Next_Button lands at (3.84, -2.64), and only then does addarrow attach FrontArrowEffect.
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
	/// Loads the scene at build index 15 in the Build Settings list.
	/// </summary>
	void Next_ButtonAction()
	{
		Application.LoadLevel (15);
	}
	void Update()
	{
	}

}
