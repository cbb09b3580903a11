/*
 * Main menu animation. Start slides Title in, and its oncomplete calls movetext, which brings in
 * the character, rate button, basket and play button. Once the play button lands, addjelly and
 * removejelly alternate its wobble. bgblinks swaps the BG and BG1 sprites by alpha on a loop. The
 * play button plays a sound and loads scene 1 after 1.3 s, and the rate button opens the Google
 * Play listing for Application.identifier.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Main_Menu : MonoBehaviour
{

	public GameObject Title;
	public GameObject plabtn;
	public GameObject rateus;
	public GameObject character;
	public GameObject saw;

	void Start()
	{
        GameObject.Find("Mainparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 111;


        iTween.MoveTo(Title, iTween.Hash("x", -0.169447f, "y", 1.15f, "time", 1.2f, "easetype", iTween.EaseType.easeOutBack, "delay", .1f, "oncomplete", "movetext",
			"oncompletetarget", this.gameObject));
		StartCoroutine(bgblinks());
	}

	/// <summary>
	/// One cycle lasts 7 s: BG is shown at 3 s and BG1 at 7 s. The cycle then starts a new
	/// coroutine, so only one copy runs at a time.
	/// </summary>
	IEnumerator bgblinks(){
		yield return new WaitForSeconds(3f);

		GameObject.Find ("BG").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
		GameObject.Find ("BG1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);

						
						yield return new WaitForSeconds(4f);
						GameObject.Find ("BG").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,0f);
		GameObject.Find ("BG1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);

		StartCoroutine(bgblinks());
	}
	void movetext()
	{
        
		Title.AddComponent<DownArrowEffect>();


		iTween.MoveTo(character, iTween.Hash("x", -3.51f, "y", -1.15f, "time", 1.2f, "easetype", iTween.EaseType.easeOutBack, "delay", .1f));

		iTween.MoveTo(rateus, iTween.Hash("y", -2.287f, "time", 1.2f, "easetype", iTween.EaseType.easeOutElastic, "delay", .4f));
		iTween.MoveTo(GameObject.Find("greenbasket"), iTween.Hash("x", 2.46f, "time", 1.2f, "easetype", iTween.EaseType.easeOutElastic, "delay", .9f));

		// The play button's wobble loop starts only after it lands, through addjelly.
		iTween.MoveTo(plabtn, iTween.Hash("y", 0.5200474f, "time", 1.2f, "easetype", iTween.EaseType.easeOutBack, "delay", .5f, "oncomplete", "addjelly",
			"oncompletetarget", this.gameObject));
        
		rateus.AddComponent<ScaleBtnEffect12>();

    }
	/// <summary>
	/// Together with removejelly this loops: 1.2 s of wobble, a 0.6 s pause, and then again.
	/// </summary>
	void addjelly()
	{

		plabtn.AddComponent<jellyEffect>();
		Invoke("removejelly",1.2f);
       


    }
	void removejelly(){
		Destroy(plabtn.GetComponent<jellyEffect>());
		Invoke("addjelly",.6f);
	}
	void playbtnaction()
	{
        GameObject.Find("playsound").GetComponent<AudioSource>().Play();


            // The 1.3 s delay lets playsound start before the scene changes.
            Invoke("loadselection", 1.3f); 


         

        
	}
	void loadselection()
	{
        Application.LoadLevel(1);
    }
	void ratebtnaction()
	{
        // Builds the store page address from this app's own identifier.
        Application.OpenURL("https://play.google.com/store/apps/details?id=" + Application.identifier);

    }

	void Update()
	{
        
		
	}

}
