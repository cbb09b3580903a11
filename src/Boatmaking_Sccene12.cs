/*
 * Runs a scene where six tools, Tool5 to Tool10, slide into a column on the right; when a tool's
 * action method runs, the tool is stopped, its button is disabled, and it is moved to its own spot
 * and counted in Counters. Start clears the GameManager Test and check flags, zeroes Counters, and
 * starts the particle coroutine and entrance tweens. Once Counters reaches 6, Update calls
 * toolsplaced a single time, guarded by Test1. toolsplaced slides in Next_Button and then calls
 * pulsenextbutton. Next_Button loads build index 16.
 */
using UnityEngine;
using System.Collections;

public class Boatmaking_Sccene12 : MonoBehaviour {

	/// <summary>
	/// Count of placed tools. Each of the six ToolNAction methods adds 1, and Update checks for
	/// exactly 6.
	/// </summary>
	public int Counters;
	/// <summary>
	/// Four timed bursts from toolparticles, toolparticles1, toolparticles2 and toolparticles3 at
	/// 0.3, 0.75, 1.2 and 1.65 s, each replaying Particlesound. If a name is not found, Find
	/// returns null, the chained call throws, and the coroutine ends there.
	/// </summary>
	private IEnumerator sounds()
	{   
		yield return new WaitForSeconds(0.3f);
		// Order 20 places these particles under the star effect, which uses 100.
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
		// The flags are cleared on GameManager.Instance, so each start of this scene resets them.
		// Test1 being false is what lets Update run toolsplaced.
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
		// The coroutine is tied to this component and ends if the component is destroyed or its
		// GameObject is deactivated.
		StartCoroutine(sounds());
		
		// Staggered entrance with delays of 0.1, 0.5, 0.9 (Tool7 to Tool9 together) and 1.3 s,
		// each move lasting 1.0 s, so Tool10 lands last at 2.3 s.
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x",3.689625f,"y",1.57f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x",3.75f,"y",0.43f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.5f));
		
		
		iTween.MoveTo(GameObject.Find("Tool7"), iTween.Hash("x",3.689625f,"y",-0.5f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool8"), iTween.Hash("x",3.689625f,"y",-1.23f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool9"), iTween.Hash("x",3.689625f,"y",-1.82f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",0.9f));
		iTween.MoveTo(GameObject.Find("Tool10"), iTween.Hash("x",3.722373f,"y",-2.321605f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f));

		
		
		
		
		
		
		
	} 
	/// <summary>
	/// Runs once per scene start, from Update. It plays the stars, then moves Next_Button in x only
	/// over 1.0 s after a 1.3 s delay, so the button arrives 2.3 s after the call.
	/// </summary>
	void toolsplaced()
	{
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
		
		// oncompletetarget points the pulsenextbutton callback at this script, not at the moving button.
		iTween.MoveTo(GameObject.Find("Next_Button"), iTween.Hash("x",3.763161f,"time",1.0f,"easetype",iTween.EaseType.easeOutBack,"delay",1.3f,"oncomplete","pulsenextbutton","oncompletetarget",gameObject));
		
		
	}
	/// <summary>
	/// iTween calls this on this script when the Next_Button move ends. AddComponent adds a new
	/// ScaleBtnEffect12 on each call, so it relies on the single call from toolsplaced.
	/// </summary>
	void pulsenextbutton()
	{
		
		GameObject.Find("Next_Button").AddComponent<ScaleBtnEffect12>();
		
	}
	
	/// <summary>
	/// Loads build index 16, so the scene order in the build settings decides where this leads.
	/// </summary>
	void Next_Button()
	{
		
		
		Application.LoadLevel(16);
		
		
	}
	
	/// <summary>
	/// Places Tool6; the other ToolNAction methods repeat these steps. iTween.Stop cancels an
	/// entrance tween that is still running, which could otherwise keep moving the tool during the
	/// placement move.
	/// </summary>
	void Tool6Action()
	{
		
		iTween.Stop(GameObject.Find("Tool6"));
		
		// Disabled before counting because Update reacts only to exactly 6, so counting one tool
		// twice would skip past that value.
		GameObject.Find("Tool6").GetComponent<tk2dButton>().enabled = false;
		
		
		
		// Linear 0.5 s move after a 0.1 s delay. The ScaleTo that follows shares the timing but
		// eases with easeOutBack.
		iTween.MoveTo(GameObject.Find("Tool6"), iTween.Hash("x",1.685f,"y",0.015f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool6"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		// Counted at once, so toolsplaced may fire while the last tool is still on its way.
		Counters = Counters+1;
		
		
		// Every placement replays the star effect. The sixth is followed on a later frame by
		// another from toolsplaced.
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    	}
	
	void Tool7Action()
	{
		iTween.Stop(GameObject.Find("Tool7"));
		
		GameObject.Find("Tool7").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool7"), iTween.Hash("x",-1.146f,"y",-1.698f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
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
		
		
		
		iTween.MoveTo(GameObject.Find("Tool8"), iTween.Hash("x",1.06f,"y",-1.65f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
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
		
		
		
		iTween.MoveTo(GameObject.Find("Tool9"), iTween.Hash("x",0.05158782f,"y",-1.655951f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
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
		
		
		
		iTween.MoveTo(GameObject.Find("Tool5"), iTween.Hash("x",-0.69f,"y",-1.98f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		// Tool5 is the only tool that settles at 0.8 scale instead of 1.0.
		iTween.ScaleTo(GameObject.Find("Tool5"), iTween.Hash("x",0.8f,"y",0.8f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters+1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
	}
	void Tool10Action()
    	{
		iTween.Stop(GameObject.Find("Tool10"));
		
		GameObject.Find("Tool10").GetComponent<tk2dButton>().enabled = false;
		
		
		
		iTween.MoveTo(GameObject.Find("Tool10"), iTween.Hash("x",-2.424655f,"y",-1.684707f,"time",0.5f,"easetype",iTween.EaseType.linear,"delay",0.1f));
		iTween.ScaleTo(GameObject.Find("Tool10"), iTween.Hash("x",1.0f,"y",1.0f,"time",0.5f,"easetype",iTween.EaseType.easeOutBack,"delay",0.1f));
		Counters = Counters + 1;
		
		
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("StarSound").GetComponent<AudioSource>().Play();
    	}
	
	// Update is called once per frame
	void Update () {


		// Polled every frame. A value above 6 would never match, so each tool must count exactly
		// once.
		if(Counters == 6)
		{
			if(GameManager.Instance.Test1 == false)
			{
				toolsplaced();



				// Set right away so later frames skip toolsplaced.
				GameManager.Instance.Test1 = true;
			}

		}
	}
}
