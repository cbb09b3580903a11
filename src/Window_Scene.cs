/*
 * Runs a two-tool sequence in one scene, driven by iTween callbacks and Invoke timers that name
 * methods by string. Start clears the GameManager flags and slides the tube in, and adddrag then
 * makes it draggable and shows the arrow. Each outside call to moveout either finishes the tube
 * step (when check1 and check2 are both set) or gives dragging back after a second. Finishing the
 * tube step plays stars and brings in the glass. An outside call to Glassfunction then ends in
 * particles and a scene load.
 */
using UnityEngine;

public class Window_Scene : MonoBehaviour {

	void Start () 
	{
		// Every flag starts false here, so moveout cannot pass until other code sets check1 and
		// check2 again in this scene.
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
		// The oncomplete callback is looked up by the name "adddrag" on this gameObject, so
		// renaming that method stops the tube from becoming draggable.
		iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x",3.986209f,"y",-0.589676f, "time",1f, "easetype", iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","adddrag","oncompletetarget",gameObject));

	}

	void adddrag()
	{
		// Repeated calls through the moveout retry add another DDrag and ScaleBtnEffect12 each
		// time.
		GameObject.Find ("Tube").AddComponent<DDrag>();
		GameObject.Find ("Tube").AddComponent<ScaleBtnEffect12>();
		GameObject.Find ("Arrow").transform.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 1);
	}

	public void moveout()
	{
		// Both flags must already be true when this runs; otherwise the tube stays and dragging is
		// restored.
		if(GameManager.Instance.check1 && GameManager.Instance.check2)
		{
			iTween.Stop (GameObject.Find ("Arrow"));
			Destroy (GameObject.Find ("Tube").GetComponent<DDrag>());
			GameObject.Find ("Arrow").transform.GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("Arrow").transform.localScale = new Vector3 (0, 0, 0);
			// With a 2.2s delay and a 1.5s move, playstars runs about 3.7s after this call.
			iTween.MoveTo(GameObject.Find("Tube"), iTween.Hash("x",9.986209f,"y",-0.589676f, "time",1.5f, "easetype", iTween.EaseType.easeOutBack,"delay",2.2f,"oncomplete","playstars","oncompletetarget",gameObject));
		}
		else
		{
			// Dragging comes back a second later while a step is left.
			Invoke ("adddrag", 1f);
		}
	}
	void playstars()
	{
		// The two paste objects start shrinking at 0.7s, after the two cracks, which start at
		// 0.1s.
		iTween.ScaleTo(GameObject.Find ("paste"), iTween.Hash ("x", 0f, "y", 0f, "time", 2.5f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.7f));
		iTween.ScaleTo(GameObject.Find ("Crack1"), iTween.Hash ("x", 0f, "y", 0f, "time", 2.5f, "easetype", iTween.EaseType.easeOutBack, "delay",  0.1f));
		iTween.ScaleTo(GameObject.Find ("Crack2"), iTween.Hash ("x", 0f, "y", 0f, "time", 2.5f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.1f));
		iTween.ScaleTo(GameObject.Find ("paste1"), iTween.Hash ("x", 0f, "y", 0f, "time", 2.5f, "easetype", iTween.EaseType.easeOutBack, "delay", 0.7f));
		// Sorting order 100 draws the particles above renderers with a lower order in the same
		// sorting layer.
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer> ().sortingOrder=100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();
		// nexttool fires at 1s, while the 2.5s shrink tweens are still running.
		Invoke ("nexttool",1f);
	}
	void nexttool()
	{
		iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x",3.986209f,"y",-0.589676f, "time",1f, "easetype", iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","addglassdrag","oncompletetarget",gameObject));
	}
	void addglassdrag()
	{
		GameObject.Find ("Glass").AddComponent<DDrag>();
		GameObject.Find ("Glass").AddComponent<ScaleBtnEffect12>();
	}
	public void Glassfunction()
	{
		iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x",1f,"y",1f, "time",1f, "easetype", iTween.EaseType.linear));
		// This second MoveTo has a 0.2s delay, and only its completion calls playparticles.
		iTween.MoveTo(GameObject.Find("Glass"), iTween.Hash("x",-0.09219921f, "y",0.113476f, "time",1f, "easetype", iTween.EaseType.easeOutBack,"delay",0.2f,"oncomplete","playparticles","oncompletetarget",gameObject));
	}
	void playparticles()
	{
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().GetComponent<Renderer> ().sortingOrder=100;
		GameObject.Find ("Starsparticles").GetComponent<ParticleSystem>().Play ();
		GameObject.Find ("StarSound").GetComponent<AudioSource>().Play ();
		Invoke ("Sceneload", 1f);
	}
	void Sceneload()
	{
		// The scene is chosen by build index, so reordering the build scene list changes which
		// scene loads.
		Application.LoadLevel (12);
	}
	
	void Update () {
	}
}
