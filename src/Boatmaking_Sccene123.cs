/*
 * Runs one tool-placing step. Start clears the shared GameManager flags Test1–Test10 and
 * check1–check29, zeroes Counters, slides Tool5 and Tool6 in with iTween and starts the sounds
 * coroutine. Each ToolNAction method stops that tool's tweens, disables its tk2dButton, moves and
 * scales it to a fixed spot, adds one to Counters and plays the star burst. Update watches
 * Counters; when it equals 2 and Test1 is still false, it calls toolsplaced once and sets Test1 so
 * later frames skip it. toolsplaced slides Next_Button in and pulses it through pulsenextbutton,
 * and Next_Button loads scene 12.
 */
using UnityEngine;
using System.Collections;

public class Boatmaking_Sccene123 : MonoBehaviour
{
	/// <summary>
	/// Count of tool actions run since Start zeroed it. Update tests for exactly 2, so the finish
	/// step is tied to the second action and not to any later one.
	/// </summary>
	public int Counters;

    void Start()
	{
		// Update uses Test1 as the once-only guard for toolsplaced, so it has to be false here.
		// These flags sit on the shared GameManager instance, which means whatever an earlier
		// scene left in them is cleared before this scene reads them.
		GameManager.Instance.Test2 = false;
		GameManager.Instance.Test1 = false;
		GameManager.Instance.check1=false;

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
		GameManager.Instance.check11= false;
		GameManager.Instance.check12 = false;
		GameManager.Instance.check13 = false;
		GameManager.Instance.check14 = false;
		GameManager.Instance.check15 = false;
		GameManager.Instance.check16 = false;
		GameManager.Instance.check17 = false;
		GameManager.Instance.check18 = false;
		GameManager.Instance.check19 = false;
		GameManager.Instance.check20= false;
		GameManager.Instance.check21 = false;
		GameManager.Instance.check22 = false;
		GameManager.Instance.check23 = false;
		GameManager.Instance.check24 = false;
		GameManager.Instance.check25 = false;
		GameManager.Instance.check26 = false;
		GameManager.Instance.check27 = false;
		GameManager.Instance.check28 = false;
		GameManager.Instance.check29= false;
		Counters = 0;
		
		// The coroutine runs alongside the two entry tweens below, so its first burst at 0.3 s
		// comes while Tool5 is still moving in.
		StartCoroutine(sounds());

		// Only x and y are given, so iTween leaves z as it is. With a 0.1 s delay and a 1 s move,
		// Tool5 lands 1.1 s after Start, and easeOutBack overshoots the target slightly before
		// settling.
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x", 3.689625f,
		                                                    "y",1.57f,
		                                                    "time", 1f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f ));
		// Tool6 starts 0.4 s after Tool5 and lands at 1.5 s, so the two tools arrive one after the
		// other.
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x", 3.75f,
		                                                    "y",.43f,
		                                                    "time", 1f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.5f ));


	}
	
	/// <summary>
	/// Fires four bursts at 0.3, 0.75, 1.2 and 1.65 s after it starts. Each burst uses a different
	/// toolparticles object, but all four share the one Particlesound source, so each Play restarts
	/// that clip if it is still playing.
	/// </summary>
	IEnumerator sounds()
	{
		
		yield return new WaitForSeconds(.3f);

		// Raising sortingOrder to 20 before Play draws the burst above renderers with a lower
		// order in the same sorting layer. If the named object is not in the scene, Find returns
		// null and the GetComponent chain throws.
		GameObject.Find ("toolparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play ();

		
		yield return new WaitForSeconds(.45f);

        GameObject.Find ("toolparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play ();


		
		yield return new WaitForSeconds(.45f);

        GameObject.Find ("toolparticles2").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play ();
			
		yield return new WaitForSeconds(.45f);

        GameObject.Find ("toolparticles3").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play ();

	}

	/// <summary>
	/// Called once from Update. It plays the star burst and sound, then slides Next_Button to x =
	/// 3.763161. With a 1.3 s delay and a 1 s move, the button arrives 2.3 s later, and because
	/// oncompletetarget is this object, iTween then calls pulsenextbutton here.
	/// </summary>
	void toolsplaced()
	{

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();

		iTween.MoveTo(GameObject.Find("Next_Button"), iTween.Hash("x", 3.763161f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutBack,
			"delay", 1.3f,
			"oncomplete", "pulsenextbutton",
			"oncompletetarget", gameObject));
	}

	/// <summary>
	/// Starts the button's scale effect only after the slide has finished, so the two motions do
	/// not overlap.
	/// </summary>
	void pulsenextbutton()
	{
		GameObject.Find("Next_Button").AddComponent<ScaleBtnEffect12>();
	}
	
	/// <summary>
	/// Loads the scene at build index 12, which replaces this one.
	/// </summary>
	void Next_Button()
	{
        Application.LoadLevel(12);
        
    }

	/// <summary>
	/// iTween.Stop ends any tween still running on Tool6, including the entry slide from Start if
	/// it is unfinished, so the new MoveTo starts from wherever the tool is now. Tool6 is the only
	/// tool scaled unevenly here, to 1 by 0.8.
	/// </summary>
	void Tool6Action()
	{
		iTween.Stop(GameObject.Find("Tool6"));
		// Nothing in this class turns the button back on, so each ToolNAction changes the count at
		// most once through this button.
		GameObject.Find ("Tool6").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		// A linear move over 0.5 s after a 0.1 s delay, so the tool settles 0.6 s after this call.
		// The scale tween below runs in the same window.
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x",-1.41f,"y",-1.12f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool6"),iTween.Hash("x",1f,"y",.8f,
		                                                    
		                                                    "time",.5f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f));
		
		
		
		// The count rises at once, not when the tween ends, so Update can fire toolsplaced while
		// the second tool is still on its way.
		Counters++;

        // Order 100 puts the star burst in front of the toolparticles bursts, which use 20.
        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
	}
	
	/// <summary>
	/// Tool7 goes to (-1.146, -1.698) at full scale. Apart from its target, it does the same steps
	/// as Tool6Action in the same order.
	/// </summary>
	void Tool7Action()
	{
		iTween.Stop(GameObject.Find("Tool7"));
		GameObject.Find ("Tool7").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool7"), iTween.Hash("x",-1.146f,"y",-1.698f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool7"),iTween.Hash("x",1f,"y",1f,
		                                                    
		                                                    "time",.5f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f));
		
		
		
		Counters++;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
	}
	
	/// <summary>
	/// Tool8 goes to (1.06, -1.65) at scale 1, with the same timing and counting as the other
	/// tools.
	/// </summary>
	void Tool8Action()
	{
		iTween.Stop(GameObject.Find("Tool8"));
		GameObject.Find ("Tool8").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool8"), iTween.Hash("x",1.06f,"y",-1.65f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool8"),iTween.Hash("x",1f,"y",1f,
		                                                    
		                                                    "time",.5f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f));
		
		
		
		Counters++;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
	}
	
	/// <summary>
	/// Tool9 goes to (0.0516, -1.656) at scale 1, with the same timing and counting as the other
	/// tools.
	/// </summary>
	void Tool9Action()
	{
		iTween.Stop(GameObject.Find("Tool9"));
		GameObject.Find ("Tool9").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool9"), iTween.Hash("x",.05158782f,"y",-1.655951f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool9"),iTween.Hash("x",1f,"y",1f,
		                                                    
		                                                    "time",.5f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f));
		
		
		
		Counters++;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
	}
	
	/// <summary>
	/// Tool5 is the only tool that ends smaller than full size, at 0.8 on both axes. Its entry
	/// tween from Start is stopped first, like Tool6's.
	/// </summary>
	void Tool5Action()
	{
		iTween.Stop(GameObject.Find("Tool5"));
		GameObject.Find ("Tool5").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x",.63f,"y",-.84f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool5"),iTween.Hash("x",.8f,"y",.8f,
		                                                    
		                                                    "time",.5f,
		                                                    "easetype",iTween.EaseType.easeOutBack,
		                                                    "delay",.1f));
		
		
		
		Counters++;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
	}
	
	/// <summary>
	/// Tool10 goes to (-2.4247, -1.6847) at scale 1, with the same timing and counting as the other
	/// tools.
	/// </summary>
	void Tool10Action()
	{
		iTween.Stop(GameObject.Find("Tool10"));
		GameObject.Find ("Tool10").GetComponent<tk2dButton> ().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool10"), iTween.Hash("x",-2.424655f,"y",-1.684707f,
		                                                    "time", .5f,
		                                                    "easetype",iTween.EaseType.linear,
		                                                    "delay",.1f ));
		
		iTween.ScaleTo(GameObject.Find("Tool10"),iTween.Hash("x",1f,"y",1f,
		                                                     
		                                                     "time",.5f,
		                                                     "easetype",iTween.EaseType.easeOutBack,
		                                                     "delay",.1f));
		
		
		
		Counters++;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		
		
	}



	/// <summary>
	/// Polls every frame. While Counters is 2, the Test1 check keeps toolsplaced from running
	/// again. Once a third action raises Counters to 3, the outer test fails as well.
	/// </summary>
	void Update()
	{

		if (Counters == 2) {
						if (!GameManager.Instance.Test1) {
								toolsplaced ();
								GameManager.Instance.Test1 = true;
						}
				} 

	}

}
