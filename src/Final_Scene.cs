/*
 * Ending screen. Start shows an ad, logs a completed progression event for "game", shows one
 * background chosen by GameManager.Instance.i_selectedChar, and after 1.3 s begins a
 * sound-and-particle loop. The replay and home handlers load scenes 1 and 0.
 */
using UnityEngine;
using GameAnalyticsSDK;

public class Final_Scene : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
        ExhibitAds.Instance.ShowChartboostAd(); 
        GameAnalytics.NewProgressionEvent (GAProgressionStatus.Complete, "game", 1);

        GameObject.Find("Final_Particles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder = 100;
	    
		// 1 shows BG4, 2 shows BG1, 3 shows BG2, 4 shows BG3 and 5 shows BG. Any other value
		// leaves every background at its scene scale.
		if (GameManager.Instance.i_selectedChar == 1) {
			GameObject.Find("BG4").transform.localScale = new Vector3(1f,1f,1f);                        
		}
		if (GameManager.Instance.i_selectedChar == 2) {
			GameObject.Find("BG1").transform.localScale = new Vector3(1f,1f,1f);                        
		}
		if (GameManager.Instance.i_selectedChar == 3) {
			GameObject.Find("BG2").transform.localScale = new Vector3(1f,1f,1f);                        
		}
		if (GameManager.Instance.i_selectedChar == 4) {
			GameObject.Find("BG3").transform.localScale = new Vector3(1f,1f,1f);                        
		}
		if (GameManager.Instance.i_selectedChar == 5) {
			GameObject.Find("BG").transform.localScale = new Vector3(1f,1f,1f);                        
		}

        Invoke("Sounds", 1.3f);
	}

    /// <summary>
    /// Plays the sound and particles, then schedules itself again, so it repeats every 2.3 s until
    /// this object is destroyed when another scene loads.
    /// </summary>
    void Sounds()
    {
        GameObject.Find("Final_Sound").GetComponent<AudioSource>().Play();
        GameObject.Find("Final_Particles").GetComponent<ParticleSystem>().Play();
        Invoke("Sounds", 2.3f);
    }

	void Replay_buttonAction()
	{

        Application.LoadLevel(1);
    }

	void Home_buttonAction()
	{
        Application.LoadLevel(0);
        
    }
	
	// Update is called once per frame
	void Update()
	{
		
		
		
	}
}
