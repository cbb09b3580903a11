/*
 * Runs a two-round tap puzzle scene: Start clears a set of shared GameManager flags, resets
 * Counter and slides buttons B1 to B6 into view with iTween. Each BnAction handler stops that
 * button's tween, disables its tk2dButton, moves and scales it to a fixed spot and adds one to
 * Counter. When the scale tween finishes, a matching scalezero callback hides one scene object by
 * zeroing its scale and plays a star burst with a sound. Update polls Counter every frame: at 6 it
 * slides B7 to B12 in, and at 12 it plays a last burst and loads scene 9 one second later. The
 * check16 and check17 flags on the GameManager singleton make each step run once, so Start must
 * clear them first.
 */
using UnityEngine;

public class BedPuzzle_scene : MonoBehaviour
{
	/// <summary>
	/// Number of buttons placed so far, raised by one in each BnAction. Update tests it with ==, so
	/// it must land exactly on 6 and then 12 for the round change and the scene change to happen.
	/// </summary>
	public int Counter;

	/// <summary>
	/// Every flag cleared here lives on the GameManager singleton, not on this component. Clearing
	/// check16 and check17 reopens Update's run-once gates; if either one stayed true, the second
	/// round or the scene change would never fire.
	/// </summary>
	void Start ()
	{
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
		Counter = 0;

		// Only y is given, so each button keeps its current x and drops or rises to a fixed row.
		// easeOutBack overshoots slightly and then settles. All six tweens use the same 1 s time
		// and 0.1 s delay, so the buttons arrive together. B7 to B12 are not moved here and stay
		// where the scene places them until Counter reaches 6.
		iTween.MoveTo (GameObject.Find ("B6"), iTween.Hash ("y", 1.54f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
		iTween.MoveTo (GameObject.Find ("B5"), iTween.Hash ("y", 0.61f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
		iTween.MoveTo (GameObject.Find ("B4"), iTween.Hash ("y", -0.69f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));

		iTween.MoveTo (GameObject.Find ("B3"), iTween.Hash ("y", -1.54f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
		iTween.MoveTo (GameObject.Find ("B2"), iTween.Hash ("y", -1.96f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
		iTween.MoveTo (GameObject.Find ("B1"), iTween.Hash ("y", -2.48f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));

	}

	/// <summary>
	/// Stopping the button's tweens first cancels the entry slide from Start if the button is
	/// tapped mid-flight, so two MoveTo tweens do not fight over it. Disabling the tk2dButton keeps
	/// a second tap from counting the same piece twice. The move and the scale run side by side for
	/// 0.5 s after a 0.1 s delay. Only the scale tween carries oncomplete, and oncompletetarget
	/// points it at this component, which is where scalezero is defined.
	/// </summary>
	void B1Action ()
	{
		iTween.Stop (GameObject.Find ("B1"));
		GameObject.Find ("B1").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B1"), iTween.Hash ("x", -0.58f, "y", -0.34f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B1"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero", "oncompletetarget", gameObject));
		// Counter rises at once, not when the animation ends. For example, on the sixth tap
		// Counter becomes 6 and the next Update frame slides in B7 to B12 while this button is
		// still moving.
		Counter++;
	}

	/// <summary>
	/// Setting the scale to zero hides Bed1 without deactivating it. A sortingOrder of 100 lifts
	/// the particle renderer above lower-ordered sprites. The callbacks alternate between two
	/// effect pairs: B1, B3, B5, B7, B9 and B11 use Starsparticles with StarSound, and the
	/// even-numbered buttons use Starsparticles1 with StarSound1.
	/// </summary>
	void scalezero ()
	{
		GameObject.Find ("Bed1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Same steps as B1Action with a different target. Its callback, scalezero1, hides the object
	/// named Buttons.
	/// </summary>
	void B2Action ()
	{
		iTween.Stop (GameObject.Find ("B2"));
		GameObject.Find ("B2").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B2"), iTween.Hash ("x", -3.13f, "y", -1.11f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B2"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero1", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero1 ()
	{
		GameObject.Find ("Buttons").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Its callback, scalezero2, hides Buttons1 and uses the first effect pair.
	/// </summary>
	void B3Action ()
	{
		iTween.Stop (GameObject.Find ("B3"));
		GameObject.Find ("B3").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B3"), iTween.Hash ("x", 1.95f, "y", -1.11f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B3"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero2", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero2 ()
	{
		GameObject.Find ("Buttons1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// B4 lands at x 1.93, close to B3's 1.95, but lower, at y -1.66 instead of -1.11.
	/// </summary>
	void B4Action ()
	{
		iTween.Stop (GameObject.Find ("B4"));
		GameObject.Find ("B4").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B4"), iTween.Hash ("x", 1.93f, "y", -1.66f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B4"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero3", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero3 ()
	{
		GameObject.Find ("part1").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// B5 lands at x -3.13, below B2 (-3.13, -1.11), and its callback hides part2.
	/// </summary>
	void B5Action ()
	{
		iTween.Stop (GameObject.Find ("B5"));
		GameObject.Find ("B5").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B5"), iTween.Hash ("x", -3.13f, "y", -1.66f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B5"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero4", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero4 ()
	{
		GameObject.Find ("part2").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Last button of the first round. Once it is tapped, Counter normally reaches 6, which starts
	/// the second round in Update.
	/// </summary>
	void B6Action ()
	{
		iTween.Stop (GameObject.Find ("B6"));
		GameObject.Find ("B6").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B6"), iTween.Hash ("x", -0.7f, "y", -1.66f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B6"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero5", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero5 ()
	{
		GameObject.Find ("Sticlker").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Runs every frame, so each threshold block is guarded by a flag that it sets to true itself;
	/// otherwise the tweens or the Invoke would be started again on every frame while Counter stays
	/// at that value.
	/// </summary>
	void Update ()
	{
		// Worked case: the six first-round taps take Counter from 0 to 6, and with check16 false
		// this block runs exactly once. Each row y matches the layout style used in Start, with
		// B12 sharing B1's -2.48.
		if (Counter == 6 && GameManager.Instance.check16 == false) {

			iTween.MoveTo (GameObject.Find ("B7"), iTween.Hash ("y", 1.54f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
			iTween.MoveTo (GameObject.Find ("B8"), iTween.Hash ("y", 0.61f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));

			iTween.MoveTo (GameObject.Find ("B9"), iTween.Hash ("y", -0.28f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
			iTween.MoveTo (GameObject.Find ("B10"), iTween.Hash ("y", -1.1f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));

			iTween.MoveTo (GameObject.Find ("B11"), iTween.Hash ("y", -1.8f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
			iTween.MoveTo (GameObject.Find ("B12"), iTween.Hash ("y", -2.48f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));			
			GameManager.Instance.check16 = true;
		}

		// Reached after all twelve handlers have run once: six taps to 6, then six more to 12.
		if (Counter == 12 && GameManager.Instance.check17 == false) {
			GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
			GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
			// The one-second delay lets the final burst and sound play before the scene is
			// replaced.
			Invoke ("Nextscene", 1f);
			GameManager.Instance.check17 = true;
		}
	}

	/// <summary>
	/// Loads the scene at build index 9 in the build settings. The current scene, including this
	/// component, is unloaded.
	/// </summary>
	void Nextscene ()
	{
		Application.LoadLevel (9);
	}

	/// <summary>
	/// Same pattern as the first-round handlers. This button only comes into view once Update
	/// slides it in at Counter 6.
	/// </summary>
	void B7Action ()
	{	
		iTween.Stop (GameObject.Find ("B7"));
		GameObject.Find ("B7").GetComponent<tk2dButton> ().enabled = false;

		// The long decimal targets here and in B8 to B12 are exact positions, unlike the rounded
		// ones of the first round. B9 and B10 share y -0.06685001.
		iTween.MoveTo (GameObject.Find ("B7"), iTween.Hash ("x", -2.425961f, "y", 0.5411916f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B7"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero6", "oncompletetarget", gameObject));
		Counter++;
	}

	/// <summary>
	/// Hides part5 and uses the first effect pair, keeping the odd/even alternation going into the
	/// second round.
	/// </summary>
	void scalezero6 ()
	{
		GameObject.Find ("part5").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// B8 lands at the same height as B7 (about 0.5412) but at x 1.27 on the right.
	/// </summary>
	void B8Action ()
	{
		iTween.Stop (GameObject.Find ("B8"));
		GameObject.Find ("B8").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B8"), iTween.Hash ("x", 1.27f, "y", 0.541192f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B8"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero7", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero7 ()
	{
		GameObject.Find ("part6").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// B9 lands at x 1.280306, almost in line with B8's 1.27.
	/// </summary>
	void B9Action ()
	{
		iTween.Stop (GameObject.Find ("B9"));
		GameObject.Find ("B9").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B9"), iTween.Hash ("x", 1.280306f, "y", -0.06685001f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B9"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero8", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero8 ()
	{
		GameObject.Find ("part8").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Its callback, scalezero9, hides part7, not part9. Each handler is tied to its callback by
	/// the oncomplete string, not by the numbers in the names.
	/// </summary>
	void B10Action ()
	{
		iTween.Stop (GameObject.Find ("B10"));
		GameObject.Find ("B10").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B10"), iTween.Hash ("x", -0.55f, "y", -0.06685001f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B10"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero9", "oncompletetarget", gameObject));
		Counter++;
	}

	void scalezero9 ()
	{
		GameObject.Find ("part7").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Unlike the other handlers, this one scales the button to a y of 0.6 instead of 1, leaving it
	/// flatter when it settles at (-0.54, -0.4).
	/// </summary>
	void B11Action ()
	{
		iTween.Stop (GameObject.Find ("B11"));
		GameObject.Find ("B11").GetComponent<tk2dButton> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("B11"), iTween.Hash ("x", -0.54f, "y", -0.4f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B11"), iTween.Hash ("x", 1f, "y", 0.6f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero10", "oncompletetarget", gameObject));
		Counter++;
	}

	/// <summary>
	/// Hides part4 and uses the first effect pair.
	/// </summary>
	void scalezero10 ()
	{
		GameObject.Find ("part4").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource> ().Play ();
	}

	/// <summary>
	/// Final tap of the puzzle. Its Counter++ normally brings Counter to 12, and Update then
	/// schedules the scene change.
	/// </summary>
	void B12Action ()
	{
		iTween.Stop (GameObject.Find ("B12"));
		GameObject.Find ("B12").GetComponent<tk2dButton> ().enabled = false;
		// Target (-0.539, -0.467) sits just beside B11's (-0.54, -0.4), so the two pieces end up
		// next to each other.
		iTween.MoveTo (GameObject.Find ("B12"), iTween.Hash ("x", -0.5393929f, "y", -0.4674982f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f));
		iTween.ScaleTo (GameObject.Find ("B12"), iTween.Hash ("x", 1f, "y", 1f, "time", 0.5f, "easetype", iTween.EaseType.linear, "delay", 0.1f, "oncomplete", "scalezero11", "oncompletetarget", gameObject));
		Counter++;
	}

	/// <summary>
	/// Hides part3. Update plays this same Starsparticles1 pair again for the final burst at
	/// Counter 12, and that burst can start before this callback fires.
	/// </summary>
	void scalezero11 ()
	{
		GameObject.Find ("part3").transform.localScale = new Vector3 (0, 0, 0);
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer> ().sortingOrder = 100;
		GameObject.Find ("Starsparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StarSound1").GetComponent<AudioSource> ().Play ();
	}

}
