/*
 * Runs a scene where six tools, Tool5 to Tool10, slide into a column on the right; when a tool's
 * action method runs, the tool moves to its own spot toward the left and adds one to Counters.
 * Start clears the shared GameManager flags, sets Counters to 0, starts the particle coroutine and
 * starts the entrance tweens. Update polls Counters every frame. When it reaches 6, it calls
 * toolsplaced once, which slides in Next_Button and, through the iTween callback pulsenextbutton,
 * adds a pulse effect. Next_Button loads build index 12.
 */
using UnityEngine;
using System.Collections;

public class Boatmaking_Sccene1 : MonoBehaviour {

	/// <summary>
	/// Number of tools placed so far. Each ToolNAction adds 1, and Update reacts only when it
	/// equals exactly 6, one count per tool from Tool5 to Tool10.
	/// </summary>
	public int Counters;
	/// <summary>
	/// Plays four tool particle bursts in turn, each replaying Particlesound, at 0.3, 0.75, 1.2 and
	/// 1.65 seconds after the coroutine starts. If a named object is absent, GameObject.Find
	/// returns null, the chained call throws, and the coroutine stops at that step.
	/// </summary>
	private IEnumerator sounds()
	{   
		yield return new WaitForSeconds(0.3f);
		// Sorting order 20 draws these particles above lower-ordered sprites in the same sorting
		// layer. The star particles use 100, so they draw above these.
		GameObject.Find("toolparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play();
		
		
		
		yield return new WaitForSeconds(0.45f);
		GameObject.Find("toolparticles1").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles1").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(0.45f);
		GameObject.Find("toolparticles2").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play();

		yield return new WaitForSeconds(0.45f);
		GameObject.Find("toolparticles3").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 20;
		GameObject.Find("toolparticles3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("Particlesound").GetComponent<AudioSource>().Play();
		
		
	}
	
	// Use this for initialization
	void Start () {
		// These flags are on GameManager.Instance, not on this component, so every Start resets
		// them. Update needs Test1 to be false before it will run toolsplaced.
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





		Counters = 0;
		// The coroutine belongs to this component, so destroying the component or deactivating its
		// GameObject ends the remaining bursts.
		StartCoroutine(sounds());

		// Entrance tweens to a column near x 3.69, with staggered arrivals: Tool5 starts at 0.1 s
		// and lands at 1.1 s, Tool7 to Tool9 share a 0.9 s delay and land together at 1.9 s, and
		// Tool10 lands last at 2.3 s.
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x",3.689625f,"y",1.57f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x",3.75f,"y",0.43f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));


		iTween.MoveTo(GameObject.Find("Tool7"), iTween.Hash("x",3.689625f,"y",-0.5f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool8"), iTween.Hash("x",3.689625f,"y",-1.23f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool9"), iTween.Hash("x",3.689625f,"y",-1.82f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool10"), iTween.Hash("x",3.722373f,"y",-2.321605f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f));

		GameObject.Find("Boat1234").transform.localScale = new Vector3(0.9f,0.9f,0.9f);







	} 
	/// <summary>
	/// Reached only from Update once all six tools are counted. It plays the stars, then moves
	/// Next_Button in x only over 1.0 s after a 1.3 s delay, so the button settles 2.3 s after this
	/// call.
	/// </summary>
	void toolsplaced()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		// The oncomplete callback is looked up on oncompletetarget. Without this gameObject,
		// iTween would look for pulsenextbutton on Next_Button, which does not have it.
		iTween.MoveTo(GameObject.Find("Next_Button"), iTween.Hash("x",3.763161f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f,"oncomplete","pulsenextbutton","oncompletetarget",gameObject));
		
		
	}
	/// <summary>
	/// Runs as the iTween oncomplete callback when Next_Button arrives. Each call adds another
	/// ScaleBtnEffect12, so the Test1 guard in Update is what keeps this to one.
	/// </summary>
	void pulsenextbutton()
	{
		
		GameObject.Find("Next_Button").AddComponent<ScaleBtnEffect12>();
		
	}
	
	/// <summary>
	/// Loads the scene at build index 12, so the build settings order decides which scene follows.
	/// </summary>
	void Next_Button()
	{
		
		
		Application.LoadLevel(12);
		
		
	}
	
	/// <summary>
	/// Places Tool6; Tool5Action to Tool10Action repeat the same steps with other targets. Stopping
	/// the tool's tweens first cancels an entrance MoveTo that may still be running, so two moves
	/// do not fight over the position.
	/// </summary>
	void Tool6Action()
	{
		
		iTween.Stop(GameObject.Find("Tool6"));
		
		// Disabled before counting because Update reacts only to exactly 6, so a second count for
		// this tool would push Counters past 6 and the check would never match.
		GameObject.Find("Tool6").GetComponent<tk2dButton>().enabled = false;
		
		
		
		// Linear 0.5 s move after a 0.1 s delay. The ScaleTo that follows uses the same timing,
		// bringing x and y scale to 1.0.
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x",-1.910034f,"y",-0.5146878f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool6"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		// Counted at once rather than when the move ends, so the sixth placement triggers
		// toolsplaced on a later frame while that tool may still be moving.
		Counters = Counters+1;
		
		
		// On the sixth placement, this star effect is followed almost immediately by another from
		// toolsplaced.
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    	}
	
	void Tool7Action()
	{
		iTween.Stop(GameObject.Find("Tool7"));
		
		GameObject.Find("Tool7").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool7"), iTween.Hash("x",-1.647347f,"y",-0.5027052f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool7"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters+1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
	}
	
	void Tool8Action()
	{
		iTween.Stop(GameObject.Find("Tool8"));
		
		GameObject.Find("Tool8").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool8"), iTween.Hash("x",-1.656816f,"y",-0.8653467f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool8"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters+1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
	}
	void Tool9Action()
	{
		iTween.Stop(GameObject.Find("Tool9"));
		
		GameObject.Find("Tool9").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool9"), iTween.Hash("x",-0.1755461f,"y",-1.380159f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool9"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters+1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
	}

	void Tool5Action()
	{
		iTween.Stop(GameObject.Find("Tool5"));
		
		GameObject.Find("Tool5").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x",-2.17f,"y",0.15f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool5"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters+1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
	}
	void Tool10Action()
    	{
		iTween.Stop(GameObject.Find("Tool10"));
		
		GameObject.Find("Tool10").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool10"), iTween.Hash("x",-2.086456f,"y",1.025283f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool10"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
        	Counters = Counters + 1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    	}
	
	// Update is called once per frame
	void Update () {


		// This comparison is checked every frame. Test1 ensures toolsplaced runs once, even though
		// Counters stays at 6 afterwards.
		if(Counters == 6)
		{
			if(GameManager.Instance.Test1 == false)
			{
				toolsplaced();



				GameManager.Instance.Test1 = true;
			}

		}
	}
}
