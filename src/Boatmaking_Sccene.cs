/*
 * Runs a scripted boat-building scene. The boat sprite grows and fades out, and tools fly in. The
 * player then drags wood, a screw, a hammer and a final tool in a fixed order, and taps five more
 * tools to finish. Most steps are chained through iTween oncomplete callbacks that name methods of
 * this object as strings, so each method starts the tween whose completion calls the next, and
 * renaming any of them breaks the chain without a compile error. Shared state lives in
 * GameManager.Instance: Start clears its flags and counter, coloranim sets check24, each of the
 * five tool actions raises counter, and Update loads the next scene once it reaches 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Every step looks up objects with GameObject.Find by scene name each time it runs, so a renamed
/// or inactive object makes that step fail when it calls GetComponent on the null result or passes
/// null to iTween.
/// </summary>
public class Boatmaking_Sccene : MonoBehaviour {

    /// <summary>
    /// Counts the fade steps in coloranim and is separate from GameManager.Instance.counter; it
    /// runs from 0 to 20, one step every 0.4 s.
    /// </summary>
    public int counter;

    void Start () {

		// GameManager flags outlive this scene, so they are cleared here for a replay to start
		// clean; Test1 in particular must be false or Update would never call toolsplaced.
		GameManager.Instance.Test2=false;
		GameManager.Instance.Test1=false;

		GameManager.Instance.check1=false;
		GameManager.Instance.Test3=false;
		GameManager.Instance.Test4=false;
		GameManager.Instance.Test5=false;
		GameManager.Instance.Test6=false;
		GameManager.Instance.Test7=false;
		GameManager.Instance.Test8=false;
		GameManager.Instance.Test9=false;
		GameManager.Instance.Test10=false;

		GameManager.Instance.check1=false;
		GameManager.Instance.check2=false;
		GameManager.Instance.check3=false;
		GameManager.Instance.check4=false;
		GameManager.Instance.check5=false;
		GameManager.Instance.check6=false;
		GameManager.Instance.check7=false;
		GameManager.Instance.check8=false;
		GameManager.Instance.check9=false;
		GameManager.Instance.check10=false;
		GameManager.Instance.check11=false;
		GameManager.Instance.check12=false;
		GameManager.Instance.check13=false;
		GameManager.Instance.check14=false;
		GameManager.Instance.check15=false;
		GameManager.Instance.check16=false;
		GameManager.Instance.check17=false;
		GameManager.Instance.check18=false;
		GameManager.Instance.check19=false;
		GameManager.Instance.check20=false;
		GameManager.Instance.check21=false;
		GameManager.Instance.check22=false;
		GameManager.Instance.check23=false;
		GameManager.Instance.check24=false;
		GameManager.Instance.check25=false;
		GameManager.Instance.check26=false;
		GameManager.Instance.check27=false;
		GameManager.Instance.check28=false;
		GameManager.Instance.check29=false;

		// Boat1 grows to 0.9 over 1.4 s after a 0.2 s delay, so colorzero runs about 1.6 s after
		// the scene starts.
		iTween.ScaleTo (GameObject.Find ("Boat1"), iTween.Hash (
			"x", 0.9f,
			"y", 0.9f,
			"time", 1.4f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete", "colorzero",
			"oncompletetarget", this.gameObject
		));
		// This must be false before the ScaleTo completes and colorzero starts the fade, or
		// coloranim exits on its first check and the tools never appear.
		GameManager.Instance.check24 = false;

		// Both counters restart at zero: the field sets the fade length, and the shared one is the
		// tool count Update compares to 5, so a leftover 5 would end the scene on the first frame.
		counter = 0;
		GameManager.Instance.counter = 0;
	}

	/// <summary>
	/// Called by name when the Boat1 scale tween completes, and starts the fade loop.
	/// </summary>
	void colorzero(){
		StartCoroutine (coloranim ());
	}

	/// <summary>
	/// Fades Boat1 and Boat123 together in 20 steps of 0.05 alpha, one step every 0.4 s, about 8 s
	/// in total. Each pass starts a new coroutine instead of looping, and the chain ends once
	/// check24 is true, because the next pass then skips its whole body.
	/// </summary>
	IEnumerator coloranim(){
		if (!GameManager.Instance.check24) {
			yield return new WaitForSeconds (0.4f);
			counter += 1;
			// The colour is rebuilt as white with alpha lowered by 0.05, so any tint on these
			// sprites is replaced; from alpha 1 the values run 0.95, 0.90 and so on, down to about
			// 0 at step 20.
			GameObject.Find ("Boat1").transform.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("Boat1").transform.GetComponent<tk2dSprite> ().color.a - 0.05f);
			GameObject.Find ("Boat123").transform.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("Boat123").transform.GetComponent<tk2dSprite> ().color.a - 0.05f);
			if (counter == 20) {
				// At step 20, Boat1's alpha is forced to exactly 0 to clear float drift from
				// twenty subtractions; Boat123 gets no such clamp.
				GameObject.Find ("Boat1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
				// Boat appears at 0.9 scale as the faded sprites go, and the tools follow one
				// second later.
				GameObject.Find ("Boat").transform.localScale = new Vector3 (0.9f, 0.9f, 0.9f);
				Invoke ("movetoolsin", 1f);
				// Setting the flag before the recursive start below makes that last pass exit at
				// once, so counter stays at 20; germsfunction also waits on this flag.
				GameManager.Instance.check24 = true;

			}
			StartCoroutine (coloranim ());
		}
	}

	/// <summary>
	/// Hides Boat and shows Wood2, then slides Tool1 to Tool4 to their tray spots with delays of
	/// 0.1, 0.5, 0.9 and 1.3 s, each move taking 1 s.
	/// </summary>
	void movetoolsin(){
		GameObject.Find ("Boat").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Wood2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		StartCoroutine (sounds ());
		iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash (
			"x", 3.689625f,
			"y", 1.255346f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", 4.14f,
			"y", -0.25f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .5f
		));
		iTween.MoveTo (GameObject.Find ("Tool3"), iTween.Hash (
			"x", 3.689625f,
			"y", -1.23f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .9f
		));
		// Only Tool4 carries a callback; with the longest delay it lands last, about 2.3 s in, and
		// movewood starts then.
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", 3.722373f,
			"y", -2.321605f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", 1.3f,
			"oncomplete", "movewood",
			"oncompletetarget", this.gameObject
		));


	}

	/// <summary>
	/// Plays four particle bursts at about 0.3, 0.75, 1.2 and 1.65 s after the start. Each burst is
	/// raised to sorting order 20 so it draws above lower-ordered sprites, and each one restarts
	/// the single Particlesound source.
	/// </summary>
	IEnumerator sounds(){
		yield return new WaitForSeconds (0.3f);
		GameObject.Find ("toolparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("toolparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("Particlesound").GetComponent<AudioSource>().Play ();

		yield return new WaitForSeconds (0.45f);
		GameObject.Find ("toolparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("toolparticles1").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("Particlesound").GetComponent<AudioSource>().Play ();


		yield return new WaitForSeconds (0.45f);
		GameObject.Find ("toolparticles2").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("toolparticles2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("Particlesound").GetComponent<AudioSource>().Play ();


		yield return new WaitForSeconds (0.45f);
		GameObject.Find ("toolparticles3").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 20;
		GameObject.Find ("toolparticles3").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("Particlesound").GetComponent<AudioSource>().Play ();


	}

	/// <summary>
	/// Brings Wood1 into the work area once all four tools have landed; its drag components are
	/// added only on arrival, in addwooddrag, so it cannot be grabbed mid-flight.
	/// </summary>
	void movewood(){
		iTween.MoveTo (GameObject.Find ("Wood1"), iTween.Hash (
			"x", 0.9587746f,
			"y", -1.791175f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","addwooddrag",
			"oncompletetarget", this.gameObject
		));
	}

	void addwooddrag(){
		GameObject.Find ("Wood1").AddComponent<DDrag> ();
		GameObject.Find ("Wood1").AddComponent<ScaleBtnEffect12> ();
	}

	/// <summary>
	/// First public step of the build: Wood1 snaps to its placed spot, and on completion NextTool
	/// makes Tool4 draggable. Tools unlock in the order Wood1, Tool4, Tool2, then Tool1 after the
	/// hammering.
	/// </summary>
	public void woodfunction(){
		iTween.MoveTo (GameObject.Find ("Wood1"), iTween.Hash (
			"x", -1.75f,
			"y", -0.92f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","NextTool",
			"oncompletetarget", this.gameObject
		));
	}
	void NextTool(){

		GameObject.Find ("Tool4").AddComponent<DDrag> ();
		GameObject.Find ("Tool4").AddComponent<ScaleBtnEffect12> ();
	}


	//new set of movements
	public void screwfunction(){
		// Tool4 seats at (-1.667549, 0.07) in 0.1 s, and NextTool1 then unlocks Tool2.
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", -1.667549f,
			"y", 0.07f,
			"time", .1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","NextTool1",
			"oncompletetarget",this.gameObject
		));
	}
	void NextTool1(){
		GameObject.Find ("Tool2").AddComponent<DDrag> ();
		GameObject.Find ("Tool2").AddComponent<ScaleBtnEffect12> ();
	}

	/// <summary>
	/// Starts three hammer strikes. Each strike is rotatehammer, movescrew and lifthammer in turn:
	/// the hammer swings to z 0, the sound plays and Tool4 drops a step, then the hammer snaps back
	/// to 332.91 degrees and moves to its next spot. Tool4's y goes 0.07, -0.16, -0.45, then -0.73.
	/// </summary>
	public void hammerfunction(){
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", -0.8145431f,
			"y", 0.2851767f,
			"time", .1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","rotatehammer",
			"oncompletetarget", this.gameObject
		));

	}

	void rotatehammer(){
		iTween.RotateTo (GameObject.Find ("Tool2"), iTween.Hash (
			"z", 0f,
			"time", .2f,
			"easetype", iTween.EaseType.easeInCirc,
			"oncomplete","movescrew",
			"oncompletetarget", this.gameObject
		));
	}

	void movescrew(){
		GameObject.Find ("HammerSound").GetComponent<AudioSource>().Play ();
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", -1.757717f,
			"y", -0.1610567f,
			"time", .1f,
			"easetype", iTween.EaseType.easeInCirc,
			"oncomplete","lifthammer",
			"oncompletetarget", this.gameObject
		));
	}

	void lifthammer(){
		// The snap back to 332.91 is instant, with no tween, so the next RotateTo to 0 replays the
		// same swing from the same starting angle.
		GameObject.Find ("Tool2").transform.localRotation = Quaternion.Euler (0, 0, 332.91f);

		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", -0.9272537f,
			"y", 0.0203068f,
			"time", .1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","rotatehammer2",
			"oncompletetarget", this.gameObject
		));
	}

	void rotatehammer2(){
		iTween.RotateTo (GameObject.Find ("Tool2"), iTween.Hash (
			"z", 0f,
			"time", .2f,
			"easetype", iTween.EaseType.easeInCirc,
			"oncomplete","movescrew2",
			"oncompletetarget", this.gameObject
		));
	}

	void movescrew2(){
		GameObject.Find ("HammerSound").GetComponent<AudioSource>().Play ();

		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", -1.887335f,
			"y", -0.4541043f,
			"time", .1f,
			"easetype", iTween.EaseType.easeInCirc,
			"oncomplete","lifthammer2",
			"oncompletetarget", this.gameObject
		));
	}

	void lifthammer2(){
		GameObject.Find ("Tool2").transform.localRotation = Quaternion.Euler (0, 0, 332.91f);
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", -1.180853f,
			"y", -0.498162f,
			"time", .1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .2f,
			"oncomplete","rotatehammer3",
			"oncompletetarget", this.gameObject
		));
	}

	void rotatehammer3(){
		iTween.RotateTo (GameObject.Find ("Tool2"), iTween.Hash (
			"z", 0f,
			"time", .1f,
			"easetype", iTween.EaseType.easeInCirc,
			"oncomplete","movescrew3",
			"oncompletetarget", this.gameObject
		));
	}

	/// <summary>
	/// Final strike: the last screw step has no callback, and after 0.5 s Tool2 returns to its tray
	/// spot (4.14, -0.25), where its arrival calls playparticles.
	/// </summary>
	void movescrew3(){
		GameObject.Find ("HammerSound").GetComponent<AudioSource>().Play ();
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", -1.921148f,
			"y", -0.7302452f,
			"time", .1f,
			"easetype", iTween.EaseType.easeInCirc
		));

		GameObject.Find ("Tool2").transform.localRotation = Quaternion.Euler (0, 0, 332.91f);
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", 4.14f,
			"y", -0.25f,
			"time", .3,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .5f,
			"oncomplete","playparticles",
			"oncompletetarget", this.gameObject
		));

	}

	void playparticles(){

		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();

		joinwood ();
	}


	/// <summary>
	/// Swaps the separate parts for the joined piece. Wood1, Wood2 and Tool4 shrink to zero scale,
	/// which hides them but keeps them active so movetoolsout can still find Tool4, and Wood3
	/// appears. Tool1 becomes draggable, and the Germ colliders are switched on.
	/// </summary>
	void joinwood(){
		GameObject.Find ("Wood1").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("Wood2").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("Tool4").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("Wood3").transform.localScale = new Vector3 (1f, 1f, 1f) ;
		GameObject.Find ("Tool1").AddComponent<DDrag> ();
		GameObject.Find ("Tool1").AddComponent<ScaleBtnEffect12> ();
		GameObject.Find ("Germ1").GetComponent<BoxCollider2D> ().enabled = true ;
		GameObject.Find ("Germ2").GetComponent<BoxCollider2D> ().enabled = true;

	}

	/// <summary>
	/// The germ stage ends only when check23, check24 and check25 are all true. Start resets
	/// check24 to false, and coloranim sets it to true once the fade finishes. Tool1 loses its
	/// DDrag so the player can no longer drag it back while it moves.
	/// </summary>
	public void germsfunction(){

		

		// If any flag is still false the call does nothing, so it can be made again and again
		// until all three are set.
		if (GameManager.Instance.check23 && GameManager.Instance.check24 && GameManager.Instance.check25 ) {
			Destroy (GameObject.Find ("Tool1").GetComponent<DDrag> ());
			// Tool1 goes back to the tray spot it had in movetoolsin before all the tools leave.
			iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash (
				"x", 3.689625f,
				"y", 1.255346f,
				"time", 1f,
				"easetype", iTween.EaseType.easeOutCirc,
				"delay", .1f,
				"oncomplete","movetoolsout",
				"oncompletetarget", this.gameObject
			));
		}


	}

	/// <summary>
	/// Hides Wood3 and sends Tool1 to Tool4 off the top, to y about 9.25. All four tweens share the
	/// same delay and time, so Tool4's callback fires as the whole group finishes.
	/// </summary>
	void movetoolsout(){
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();


		GameObject.Find ("Wood3").transform.localScale = new Vector3 (0f, 0f, 0f);
		iTween.MoveTo (GameObject.Find ("Tool1"), iTween.Hash (
			"x", 3.689625f,
			"y", 9.255346f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));
		iTween.MoveTo (GameObject.Find ("Tool2"), iTween.Hash (
			"x", 4.14f,
			"y", 9.25f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));
		iTween.MoveTo (GameObject.Find ("Tool3"), iTween.Hash (
			"x", 3.689625f,
			"y", 9.23f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));
		iTween.MoveTo (GameObject.Find ("Tool4"), iTween.Hash (
			"x", 3.722373f,
			"y", 9.321605f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f,
			"oncomplete","movenexttoolsin",
			"oncompletetarget", this.gameObject
		));
	}
	/// <summary>
	/// Reuses sounds for the second set of tools, brings Tool5 to Tool9 to the tray, and shows
	/// Boat1234 at 0.9 scale at once instead of waiting for the tools. Tool7 and Tool8 share a 0.9
	/// s delay.
	/// </summary>
	void movenexttoolsin(){
		StartCoroutine (sounds ());

		iTween.MoveTo (GameObject.Find ("Tool5"), iTween.Hash (
			"x", 3.689625f,
			"y", 1.57f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));
		iTween.MoveTo (GameObject.Find ("Tool6"), iTween.Hash (
			"x", 3.75f,
			"y", 0.43f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .5f
		));
		iTween.MoveTo (GameObject.Find ("Tool7"), iTween.Hash (
			"x", 3.689625f,
			"y", -0.5f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .9f
		));
		iTween.MoveTo (GameObject.Find ("Tool8"), iTween.Hash (
			"x", 3.689625f,
			"y", -1.23f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .9f
		));
		iTween.MoveTo (GameObject.Find ("Tool9"), iTween.Hash (
			"x", 3.722373f,
			"y", -2.321605f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", 1.3f
		));

		GameObject.Find ("Boat1234").transform.localScale = new Vector3 (0.9f, 0.9f, 0.9f);


	}

	/// <summary>
	/// The scene is loaded by build index 13, so changing the scene order in the build settings
	/// changes where this leads.
	/// </summary>
	void toolsplaced(){

		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();

	
		SceneManager.LoadScene (13);

	}

	void  pulsenextbutton(){
	}

	void Next_Button()
	{
	}
	/// <summary>
	/// Stopping Tool6's tweens first keeps a tap during its fly-in from fighting the new move.
	/// Turning off its tk2dButton makes it count once, since a second tap would add to the counter
	/// again. The five Tool actions differ only in target position, scale and timing.
	/// </summary>
	void Tool6Action(){
		iTween.Stop (GameObject.Find ("Tool6"));
		GameObject.Find ("Tool6").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Tool6"), iTween.Hash (
			"x", -0.4578187f,
			"y", -1.672857f,
			"time", .5f,
			"easetype", iTween.EaseType.easeInCirc,
			"delay", .1f
		));
		iTween.ScaleTo (GameObject.Find ("Tool6"), iTween.Hash (
			"x", 1f,
			"y", .9f,
			"time", .5f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));

		// Each of the five tool actions adds one, and Update ends the scene at 5, so all five
		// tools must be placed.
		GameManager.Instance.counter += 1;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();
	}
	void Tool7Action(){
		iTween.Stop (GameObject.Find ("Tool7"));
		GameObject.Find ("Tool7").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Tool7"), iTween.Hash (
			"x", 1.800742f,
			"y", -1.862515f,
			"time", .5f,
			"easetype", iTween.EaseType.easeInCirc,
			"delay", .1f
		));
		iTween.ScaleTo (GameObject.Find ("Tool7"), iTween.Hash (
			"x", 1f,
			"y", 1f,
			"time", .5f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));

		GameManager.Instance.counter += 1;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();

	}
	void Tool8Action(){
		iTween.Stop (GameObject.Find ("Tool8"));
		GameObject.Find ("Tool8").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Tool8"), iTween.Hash (
			"x", -1.365428f,
			"y", -0.590147f,
			"time", .5f,
			"easetype", iTween.EaseType.easeInCirc,
			"delay", .1f
		));
		iTween.ScaleTo (GameObject.Find ("Tool8"), iTween.Hash (
			"x", 1f,
			"y", 1f,
			"time", .5f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));

		GameManager.Instance.counter += 1;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();

	}
	/// <summary>
	/// Tool9 takes 1 s to move and scale instead of the 0.5 s the other tools use.
	/// </summary>
	void Tool9Action(){
		iTween.Stop (GameObject.Find ("Tool9"));
		GameObject.Find ("Tool9").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Tool9"), iTween.Hash (
			"x", -2.832623f,
			"y", -0.7005113f,
			"time", 1f,
			"easetype", iTween.EaseType.easeInCirc,
			"delay", .1f
		));
		iTween.ScaleTo (GameObject.Find ("Tool9"), iTween.Hash (
			"x", 1f,
			"y", .9f,
			"time", 1f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));

		GameManager.Instance.counter += 1;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();
	}
	void Tool5Action(){
		iTween.Stop (GameObject.Find ("Tool5"));
		GameObject.Find ("Tool5").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("Tool5"), iTween.Hash (
			"x", 0.2896995f,
			"y", -1.63f,
			"time", .5f,
			"easetype", iTween.EaseType.easeInCirc,
			"delay", .1f
		));
		iTween.ScaleTo (GameObject.Find ("Tool5"), iTween.Hash (
			"x", .9f,
			"y", .9f,
			"time", .5f,
			"easetype", iTween.EaseType.easeOutCirc,
			"delay", .1f
		));

		GameManager.Instance.counter += 1;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();
	}

	// Update is called once per frame
	void Update () {
		// Five tool taps each add one to GameManager.Instance.counter, so the scene ends when it
		// reaches 5. Test1 is set in the same frame so toolsplaced, and the scene load, run only
		// once.
		if (GameManager.Instance.counter == 5 && !GameManager.Instance.Test1) {
			toolsplaced();
			GameManager.Instance.Test1 = true;
		}
	}
}
