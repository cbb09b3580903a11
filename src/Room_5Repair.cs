/*
 * Drives a repair scene as a chain of timed steps: Start clears the shared GameManager flags, pops
 * four buttons in turn with particles and sound, then slides four tools in. Each tool becomes
 * draggable only after the one before it is sent back, and each step hands on through iTween
 * oncomplete callbacks or Invoke, which name the next method as a string, so renaming any of these
 * methods silently breaks the chain. The public methods advance it; webremoverfunction,
 * webremoverfunction1 and moveout1 act only once the GameManager flags they test are set. The
 * final stage slides in Next_Button, and Next_ButtonAction loads scene 12.
 */
using UnityEngine;
using System.Collections;

public class Room_5Repair : MonoBehaviour {
	void Start () {
		ExhibitAds.Instance.ShowUnityAdvertisement ();
		// Clears every Test and check flag this scene reads, so values left from an earlier pass
		// cannot open the gates in webremoverfunction, webremoverfunction1 or moveout1 before the
		// player acts. counter1, which moveout1 also tests, keeps whatever value it has.
		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.Test12 = false;
		GameManager.Instance.Test13 = false;
		GameManager.Instance.Test14 = false;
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
		// Order 100 draws these particle renderers above sprites on lower orders in the same
		// sorting layer. GameObject.Find only sees active objects, so each named object must be
		// active or the chained GetComponent call throws.
		GameObject.Find("toolsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("toolsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("toolsparticles2").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("toolsparticles3").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		// Runs alongside the button tweens below; its waits add up, so the four bursts fire at
		// about 0.3, 0.7, 1.0 and 1.4 seconds, each shortly after a button's tween starts at 0.1,
		// 0.5, 0.9 or 1.3.
		StartCoroutine (particles1 ());
		// Delays step by 0.4s (0.1, 0.5, 0.9, 1.3) so the buttons pop one after another; only the
		// last carries the callback, so movetoolsin runs after the final 1s bounce, about 2.3s in.
		iTween.ScaleTo(GameObject.Find("Button_1"),iTween.Hash("x", 1.1f,"y",1.1f, "time", 1f, "delay",0.1f,"easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("Button_2"),iTween.Hash("x", 1.1f,"y",1.1f, "time", 1f, "delay",0.5f,"easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("Button_3"),iTween.Hash("x", 1.1f,"y",1.1f, "time", 1f, "delay",0.9f,"easeType", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(GameObject.Find("Button_4"),iTween.Hash("x", 1.1f,"y",1.1f, "time", 1f, "delay",1.3f,"easeType", iTween.EaseType.easeOutBounce,"oncomplete","movetoolsin","oncompletetarget",gameObject));
	}
	/// <summary>
	/// Plays one burst per button and reuses the ButtonSounds source each time; Play restarts that
	/// source, so a clip longer than the gap is cut off by the next call.
	/// </summary>
	IEnumerator particles1 ()
	{

		yield return new WaitForSeconds (0.3f);
		GameObject.Find("toolsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.4f);
		GameObject.Find("toolsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.3f);
		GameObject.Find("toolsparticles2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.4f);
		GameObject.Find("toolsparticles3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("ButtonSounds").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// Called by iTween when Button_4 finishes scaling. These resting coordinates are repeated when
	/// each tool is sent back later, so changing one here means changing its return tween too. Only
	/// Tool4's tween calls adddrag, about 2.3s after this starts (1.3s delay plus 1s).
	/// </summary>
	void movetoolsin()
	{
		iTween.MoveTo(GameObject.Find("Tool1"),iTween.Hash("x",-1.819295f, "y", 1.603254f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		iTween.MoveTo(GameObject.Find("Tool2"),iTween.Hash("x",-0.5912709f, "y", 1.694218f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
		iTween.MoveTo(GameObject.Find("Tool3"),iTween.Hash("x",0.7845711f, "y",1.705589f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool4"),iTween.Hash("x",2.25f, "y", 1.64f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f,"oncomplete","adddrag","oncompletetarget",gameObject));
	}
	/// <summary>
	/// Only Tool1 is made interactive here; the other tools stay inert until the tool before them
	/// is returned.
	/// </summary>
	void adddrag()
	{
		GameObject.Find("Tool1").AddComponent<DDrag> ();
		GameObject.Find("Tool1").AddComponent<ScaleBtnEffect12>();


	}
	/// <summary>
	/// Does nothing until check5, check6 and check7 are all true, so it can be called repeatedly
	/// while those are set one by one. Once they are, it removes Tool1's DDrag so the tool can no
	/// longer be dragged, stops BrushSound and returns the tool.
	/// </summary>
	public void webremoverfunction()
	{

			if (GameManager.Instance.check5 && GameManager.Instance.check6 && GameManager.Instance.check7) {

				Destroy(GameObject.Find("Tool1").GetComponent<DDrag>());
			GameObject.Find("BrushSound").GetComponent<AudioSource>().Stop();
			// Sends Tool1 back to the same spot movetoolsin placed it, then shows stars.
			iTween.MoveTo(GameObject.Find("Tool1"),iTween.Hash("x",-1.819295f, "y", 1.603254f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars","oncompletetarget",gameObject));
			
		}
	}
	/// <summary>
	/// Stars render at order 300, above the tool particles at 100. Tool2 is unlocked 1s after the
	/// stars start.
	/// </summary>
	void playstars()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool",1f);
	}
	/// <summary>
	/// AddComponent adds a new component on every call, so reaching this a second time would give
	/// Tool2 a second DDrag and ScaleBtnEffect12.
	/// </summary>
	void NextTool()
	{
		GameObject.Find("Tool2").AddComponent<DDrag> ();
		GameObject.Find("Tool2").AddComponent<ScaleBtnEffect12>();
		}

	/// <summary>
	/// Follows the webremoverfunction pattern for Tool2, gated on check8, check9 and check10; it
	/// also stops Brushparticles along with BrushSound1 before returning the tool to its
	/// movetoolsin position.
	/// </summary>
	public void webremoverfunction1()
	{
		
		if (GameManager.Instance.check8 && GameManager.Instance.check9 && GameManager.Instance.check10) {
			
			Destroy(GameObject.Find("Tool2").GetComponent<DDrag>());
			GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
			GameObject.Find("Brushparticles").GetComponent<ParticleSystem> ().Stop ();
			iTween.MoveTo(GameObject.Find("Tool2"),iTween.Hash("x",-0.5912709f, "y",1.694218f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars1","oncompletetarget",gameObject));
			
		}
	}
	void playstars1()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool1",1f);
	}
	void NextTool1()
	{
		GameObject.Find("Tool3").AddComponent<DDrag> ();
		GameObject.Find("Tool3").AddComponent<ScaleBtnEffect12>();
	}
	/// <summary>
	/// Unlike the two web remover methods, this tests no flags: each call returns Tool3 and
	/// schedules playstars2, which unlocks Tool4 one second later.
	/// </summary>
	public void mudremoverfunction()
	{
			Destroy(GameObject.Find("Tool3").GetComponent<DDrag>());
			GameObject.Find("BrushSound1").GetComponent<AudioSource>().Stop();
		GameObject.Find("Brushparticles").GetComponent<ParticleSystem> ().Stop ();
			iTween.MoveTo(GameObject.Find("Tool3"),iTween.Hash("x",0.7845711f, "y", 1.705589f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars2","oncompletetarget",gameObject));
	}
	void playstars2()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("NextTool2",1f);
	}
	void NextTool2()
	{
		GameObject.Find("Tool4").AddComponent<DDrag> ();
		GameObject.Find("Tool4").AddComponent<ScaleBtnEffect12>();
	}
	/// <summary>
	/// Tool4 grows to 1.5 and moves to (0.96, -2.54) at once, since both tweens share the 1s time
	/// and 0.1s delay; only the move calls playstars3.
	/// </summary>
	public void Tool4function()
	{	iTween.ScaleTo(GameObject.Find("Tool4"),iTween.Hash("x", 1.5f,"y",1.5f, "time", 1f, "delay",0.1f,"easeType", iTween.EaseType.easeOutBounce));
		iTween.MoveTo(GameObject.Find("Tool4"),iTween.Hash("x",0.96f, "y", -2.54f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars3","oncompletetarget",gameObject));
	}
	/// <summary>
	/// Unlike the other star methods, this opens the next stage immediately, with no Invoke: the
	/// colliders of Garbage1 to Garbage7 are enabled and each gets both components.
	/// </summary>
	void playstars3()
	{
		GameObject.Find("Garbage1").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage2").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage3").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage4").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage5").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage6").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage7").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Garbage1").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage2").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage3").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage4").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage5").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage6").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage7").AddComponent<ScaleBtnEffect12>();
		GameObject.Find("Garbage1").AddComponent<DDrag>();
		GameObject.Find("Garbage2").AddComponent<DDrag>();
		GameObject.Find("Garbage3").AddComponent<DDrag>();
		GameObject.Find("Garbage4").AddComponent<DDrag>();
		GameObject.Find("Garbage5").AddComponent<DDrag>();
		GameObject.Find("Garbage6").AddComponent<DDrag>();
		GameObject.Find("Garbage7").AddComponent<DDrag>();
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// Tool4 keeps the y of -2.54 it got in Tool4function and slides to x 9.96; playstars4 then
	/// unlocks the last stage after 1s.
	/// </summary>
	public void moveout()
	{
		iTween.MoveTo(GameObject.Find("Tool4"),iTween.Hash("x",9.96f, "y", -2.54f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","playstars4","oncompletetarget",gameObject));

	}
	void playstars4()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
		Invoke ("Nextbtn",1f);

	}
	/// <summary>
	/// Adds ScaleBtnEffect12 and DDrag to nine C objects, enables the BoxCollider2D on C7, C8, C9,
	/// C10, C1, C3, C11 and Rect8, and makes Arrow7 fully opaque by setting its alpha to 1.
	/// </summary>
	void Nextbtn()
	{
		GameObject.Find("C7").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C8").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C9").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C10").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C1").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C3").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C11").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C12").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C14").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find("C7").AddComponent<DDrag>();
		GameObject.Find("C8").AddComponent<DDrag>();
		GameObject.Find("C9").AddComponent<DDrag>();
		GameObject.Find("C10").AddComponent<DDrag>();
		GameObject.Find("C1").AddComponent<DDrag>();
		GameObject.Find("C3").AddComponent<DDrag>();
		GameObject.Find("C7").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("C8").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("C9").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("C10").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("C1").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("C3").GetComponent<BoxCollider2D>().enabled = true;
		GameObject.Find("Rect8").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("C11").GetComponent<BoxCollider2D>().enabled = true;
			GameObject.Find("C11").AddComponent<DDrag>();
			GameObject.Find("C12").AddComponent<DDrag>();
			GameObject.Find("C14").AddComponent<DDrag>();
		GameObject.Find ("Arrow7").GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);

	}
	/// <summary>
	/// The stars and Next_Button run only when Test13 and Test14 are both true and counter1 equals
	/// exactly 7; with counter1 at 6 or 8 nothing happens. Next_Button slides to (3.84, -2.64) and
	/// then gets its arrow effect.
	/// </summary>
	public void moveout1()
	{
		if (GameManager.Instance.Test14 && GameManager.Instance.Test13 && GameManager.Instance.counter1 == 7
			) {
			GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 300;
			GameObject.Find("Starsparticles").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("Starsound").GetComponent<AudioSource> ().Play ();
			iTween.MoveTo(GameObject.Find("Next_Button"),iTween.Hash("x",3.84f, "y", -2.64f, "time", 1f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f,"oncomplete","addarrow","oncompletetarget",gameObject));
		}
	}
	void addarrow()
	{
		GameObject.Find("Next_Button").AddComponent<FrontArrowEffect>();
	}
	/// <summary>
	/// Loads by build index, so the scene at position 12 in the build settings decides what
	/// follows.
	/// </summary>
	void Next_ButtonAction ()
	{
		Application.LoadLevel (12);
	}



	void Update () {
	
	}
}
