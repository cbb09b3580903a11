/*
 * Runs the room selection screen: Start reports a game start to GameAnalytics, sets particle sort
 * orders and slides the title text in, and the end of that tween starts the rooms and characters
 * moving, two looping blinks and a timed chain of particle bursts. Picking a room stores its
 * number, 1 to 5, in GameManager.Instance.i_selectedChar, plays selection effects and loads scene
 * 2 one second later, leaving the choice in that shared field for the scene that loads.
 * Back_button loads scene 0.
 */
using UnityEngine;
using System.Collections;
using GameAnalyticsSDK;

public class Selection_Scerne : MonoBehaviour
{

		/// <summary>
		/// These public fields are set in the Inspector; Start and movetext tween them directly, so
		/// each one must be assigned.
		/// </summary>
		public GameObject text;
		public GameObject room1;
		public GameObject room2;
		public GameObject room3;
		public GameObject room4;
		public GameObject room5;

		void Start ()
		{

		// Initialize runs before the progression event so the event goes through an initialized
		// SDK.
		GameAnalytics.Initialize ();
				
		GameAnalytics.NewProgressionEvent (GAProgressionStatus.Start, "game");

		// The waits in sounds add up, so bursts fire at about 1.2, 2.3, 3.1, 3.66 and 4.26 seconds
		// after Start, while the rooms only begin moving once the 1.3s text tween ends.
		StartCoroutine (sounds ());
		GameObject.Find("moveparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("moveparticles1").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("moveparticles2").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("moveparticles3").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("moveparticles4").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;

				// The text arrives at (0, 2.01) after a 0.1s delay plus 1.2s of travel, and only
				// then does movetext start the rest of the intro.
				iTween.MoveTo (text, iTween.Hash ("x", 0f, "y", 2.01f, "time", 1.2f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f,"oncomplete","movetext","oncompletetarget",gameObject));
		}
	void movetext()
	{
			text.AddComponent<DownArrowEffect> ();
			// Only x is given, or y for room4, so the other axis keeps its current value; the
			// delays stagger the rooms at 0.1, 0.5, 0.9, 1.3 and 1.8 seconds.
			iTween.MoveTo (room1, iTween.Hash ("x", -1.853585f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
			iTween.MoveTo (room2, iTween.Hash ("x", 1.65f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.5f));
			iTween.MoveTo (room3, iTween.Hash ("x", -2.65f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.9f));
			iTween.MoveTo (room4, iTween.Hash ("y", -1.634488f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 1.3f));
			iTween.MoveTo (room5, iTween.Hash ("x", 2.860976f, "time", 1f, "easetype", iTween.EaseType.easeOutBack, "delay", 1.8f));
		StartCoroutine (Blinks ());
		StartCoroutine (Blinks1 ());
		iTween.MoveTo(GameObject.Find("Character_1"),iTween.Hash("x",-3.94f, "time", 2f, "easetype", iTween.EaseType.easeOutBack, "delay", 1f));
		iTween.MoveTo(GameObject.Find("Character_2"),iTween.Hash("x",3.91f, "time", 2f, "easetype", iTween.EaseType.easeOutBack, "delay", 1f));
	}
	/// <summary>
	/// Hides nothing for the first 0.2s, shows blinks for 0.5s, hides it, then starts a fresh copy
	/// of itself, so the cycle repeats every 0.7s while this behaviour runs.
	/// </summary>
	IEnumerator Blinks ()
	{
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("blinks").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("blinks").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		StartCoroutine (Blinks ());
	}
	IEnumerator Blinks1 ()
	{
		yield return new WaitForSeconds (0.2f);
		GameObject.Find ("blinks1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("blinks1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
		StartCoroutine (Blinks1 ());
	}
	IEnumerator sounds ()
	{	yield return new WaitForSeconds (1.2f);
		GameObject.Find("moveparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds1").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (1.1f);
		GameObject.Find("moveparticles1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds1").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.8f);
		GameObject.Find("moveparticles2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds1").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.56f);
		GameObject.Find("moveparticles3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds1").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds (0.6f);
		GameObject.Find("moveparticles4").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds1").GetComponent<AudioSource> ().Play ();
	}
		/// <summary>
		/// The five room handlers differ only in the number stored; the 1s wait in delay lets the
		/// selection particles and Sounds12 play before the scene changes.
		/// </summary>
		void Room_1Action ()
		{
		GameManager.Instance.i_selectedChar = 1;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds12").GetComponent<AudioSource> ().Play ();
		StartCoroutine (delay ());

		}
		void Room_2Action ()
		{
		GameManager.Instance.i_selectedChar = 2;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds12").GetComponent<AudioSource> ().Play ();
		StartCoroutine (delay ());

		}
		void Room_3Action ()
		{
		GameManager.Instance.i_selectedChar = 3;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds12").GetComponent<AudioSource> ().Play ();
		StartCoroutine (delay ());
		}
		void Room_4Action ()
		{
		GameManager.Instance.i_selectedChar = 4;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds12").GetComponent<AudioSource> ().Play ();
			StartCoroutine (delay ());
		}
		void Room_5Action ()
		{
		GameManager.Instance.i_selectedChar = 5;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().GetComponent<Renderer>().sortingOrder = 100;
		GameObject.Find("Selectionparticles").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find("Sounds12").GetComponent<AudioSource> ().Play ();
		StartCoroutine (delay ());
		}
		/// <summary>
		/// Loads build index 0 at once, with no delay.
		/// </summary>
		void Back_button ()
		{
				Application.LoadLevel (0);
		}
	/// <summary>
	/// Every room loads the same build index 2, so i_selectedChar is the only thing that carries
	/// which room was picked.
	/// </summary>
	IEnumerator delay ()
	{	yield return new WaitForSeconds (1f);
		Application.LoadLevel (2);
	}
	void Update ()
		{

		}
	}
