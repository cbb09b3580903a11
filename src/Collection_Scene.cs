/*
 * Runs a collection round of eight pickups. Each of the eight action methods (T2, T3, T4, T9,
 * Soap, tyre, Brush1, T12) halts and removes its object, tints one Tool sprite to plain white,
 * plays the star burst and adds one to GameManager.Instance.counter, which Start resets to 0.
 * Update reacts to the shared counter: at 4 it enables the second batch of buttons and swaps which
 * tools are visible, and at 8 it plays the completion sound and slides next_button in.
 * next_buttonAction then picks the next scene from i_selectedChar. T12Action is the only one of
 * the eight that plays no sound of its own.
 */
using UnityEngine;

public class Collection_Scene : MonoBehaviour
{
	// Set once the completion sound has played at 8.
	bool completePlayed;

	// Use this for initialization
	void Start()
	{
		// Each action adds exactly one, so the thresholds 4 and 8 in Update mean four and eight
		// actions done since this reset.
		GameManager.Instance.counter =0;
	}
	// Update is called once per frame
	void Update()
	{
		// The tools revealed here (Tool2, Tool4, Tool7, Tool8) are the ones the T4, T12, T3 and T2
		// actions tint. The tools sent up to y 9.37 (Tool1, Tool3, Tool5, Tool6) are the ones
		// tyre, Soap, Brush1 and T9 tint. While counter stays at 4, this whole block repeats every
		// frame.
		if(GameManager.Instance.counter==4){
			GameObject.Find ("T2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("T3").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find ("T4").GetComponent<tk2dButton>().enabled = true;

			GameObject.Find ("T12").GetComponent<tk2dButton>().enabled = true;


			iTween.MoveTo(GameObject.Find ("Tool1"), iTween.Hash( "y", 9.37f,
			                                                     "delay",.5f,
			                                                     "time",.2f));

			iTween.MoveTo(GameObject.Find ("Tool3"), iTween.Hash( "y", 9.37f,

			                                                     "delay",.5f,
			                                                     "time",.2f));
			iTween.MoveTo(GameObject.Find ("Tool5"), iTween.Hash( "y", 9.37f,

			                                                     "delay",.5f,
			                                                     "time",.2f));
			iTween.MoveTo(GameObject.Find ("Tool6"), iTween.Hash( "y", 9.37f,

			                                                     "delay",.5f,
			                                                     "time",.2f));



			
			// Scale 1 makes these four tools visible. No other step in this class sets their
			// scale.
			GameObject.Find ("Tool2").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("Tool4").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("Tool7").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("Tool8").transform.localScale = new Vector3(1f,1f,1f);

		}

		// At 8 this runs every frame until the scene changes: the sound plays on the first of
		// them, so it plays through, and the button move is restarted on each.
		if (GameManager.Instance.counter == 8) {

			if (!completePlayed) {
				GameObject.Find ("CompoleteSound").GetComponent<AudioSource>().Play ();
				completePlayed = true;
			}

			nextbtn();
		}

	}

	/// <summary>
	/// Slides next_button to x 4.37 over 0.2 s after a 0.5 s delay. Update calls it on every frame
	/// while counter is 8.
	/// </summary>
	void nextbtn(){
		iTween.MoveTo(GameObject.Find ("next_button"), iTween.Hash("x",4.37f,

		                                                           "delay",.5f,
		                                                           "time",.2f,
		                                                           "easetype",iTween.EaseType.linear,
		                                                           "looptype",iTween.LoopType.none
		                                                           
		                                                           
		                                                           ));



	}

	/// <summary>
	/// Maps i_selectedChar to a scene build index: 1 to 7, 2 to 5, 3 to 6, 4 to 8 and 5 to 4. Each
	/// branch sets up the interstitial ad before loading. For any other value, nothing happens and
	/// the scene stays.
	/// </summary>
	void next_buttonAction(){

		if(GameManager.Instance.i_selectedChar==1)
		{
			ExhibitAds.Instance.InitializeAdmobInterstitialAd();
			Application.LoadLevel (7);
			
		}
		
		if(GameManager.Instance.i_selectedChar==2)
		{
			ExhibitAds.Instance.InitializeAdmobInterstitialAd();
			Application.LoadLevel (5);
			
		}
		
		if(GameManager.Instance.i_selectedChar==3)
		{
			ExhibitAds.Instance.InitializeAdmobInterstitialAd();
			Application.LoadLevel (6);
			
		}
		
		
		if(GameManager.Instance.i_selectedChar==4)
		{
			ExhibitAds.Instance.InitializeAdmobInterstitialAd();
			Application.LoadLevel (8);
			
		}
		
		if(GameManager.Instance.i_selectedChar==5)
		{
			ExhibitAds.Instance.InitializeAdmobInterstitialAd();
			Application.LoadLevel (4);
			
		}
		
	}

	/// <summary>
	/// Every pickup action does the same steps: stop and remove the object's iTween, disable its
	/// button, shrink it to zero, destroy it, tint its tool, play the star burst and count one.
	/// Only the sound played and the tool tinted differ.
	/// </summary>
	void T2Action(){

		iTween.Stop (GameObject.Find ("T2"));

		// iTween.Stop halts the tween, and destroying the iTween component also removes it from
		// the object.
		Destroy(GameObject.Find("T2").GetComponent<iTween>());

		GameObject.Find ("T2").GetComponent<tk2dButton>().enabled = false;
		// Destroy only takes effect at the end of the frame, so setting the scale to zero hides
		// the object at once. Find still locates it in the lines before that.
		GameObject.Find ("T2").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("T2"));


		// A white, fully opaque tint shows the tool's sprite in its own colours.
		GameObject.Find ("Tool8").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		// The count goes up last, so Update sees the new value on the next frame.
		GameManager.Instance.counter++;
		
		GameObject.Find ("CompoleteSound1").GetComponent<AudioSource>().Play ();
		
	}

	/// <summary>
	/// T3 reveals Tool7 and plays CompoleteSound, not CompoleteSound1.
	/// </summary>
	void T3Action(){
		

		iTween.Stop (GameObject.Find ("T3"));

		Destroy(GameObject.Find("T3").GetComponent<iTween>());
		GameObject.Find ("T3").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("T3").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("T3"));

		GameObject.Find ("CompoleteSound").GetComponent<AudioSource>().Play ();

		GameObject.Find ("Tool7").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
        

		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}
	void T4Action(){
		
		iTween.Stop (GameObject.Find ("T4"));
		
		Destroy(GameObject.Find("T4").GetComponent<iTween>());
		
		GameObject.Find ("CompoleteSound1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("T4").GetComponent<tk2dButton>().enabled = false;
		

		GameObject.Find ("T4").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("T4"));



		GameObject.Find ("Tool2").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}

	void T9Action(){
		
		iTween.Stop (GameObject.Find ("T9"));
		Destroy(GameObject.Find("T9").GetComponent<iTween>());
		GameObject.Find ("CompoleteSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("T9").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("T9").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("T9"));



		GameObject.Find ("Tool6").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}


	void SoapAction(){
		
		iTween.Stop (GameObject.Find ("Soap"));
		Destroy(GameObject.Find("Soap").GetComponent<iTween>());
		GameObject.Find ("CompoleteSound1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Soap").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("Soap").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("Soap"));



		GameObject.Find ("Tool3").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}

	
	void tyreAction(){
		
		iTween.Stop (GameObject.Find ("tyre"));
		Destroy(GameObject.Find("tyre").GetComponent<iTween>());
		GameObject.Find ("CompoleteSound").GetComponent<AudioSource>().Play ();
		GameObject.Find ("tyre").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("tyre").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("tyre"));



		GameObject.Find ("Tool1").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}

	
	void Brush1Action(){
		
		iTween.Stop (GameObject.Find ("Brush1"));
		Destroy(GameObject.Find("Brush1").GetComponent<iTween>());
		GameObject.Find ("CompoleteSound1").GetComponent<AudioSource>().Play ();
		GameObject.Find ("Brush1").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("Brush1").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("Brush1"));



		GameObject.Find ("Tool5").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}
	
	/// <summary>
	/// T12 pairs with Tool4 and plays no sound.
	/// </summary>
	void T12Action(){
		
		iTween.Stop (GameObject.Find ("T12"));

		Destroy(GameObject.Find("T12").GetComponent<iTween>());
		GameObject.Find ("T12").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find ("T12").transform.localScale =
			new Vector3(0f, 0f, 0f);
		Destroy(GameObject.Find ("T12"));



		GameObject.Find ("Tool4").GetComponent<tk2dSprite>().color =
			new Color(1,1,1,1);

        GameObject.Find("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;

        GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameManager.Instance.counter++;
		
	}
	
	
	
}
