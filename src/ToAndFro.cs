using UnityEngine;
using System.Collections;

public class ToAndFro : MonoBehaviour {
	public float xAxis;
	public float yAxis;
	public float time;

	// Use this for initialization
	void Start () {
		// The loop starts on the first frame and runs until this object is disabled or destroyed.
		StartCoroutine(toandfro());

	}
	
	// Update is called once per frame
	void Update () {
	}
	IEnumerator toandfro()
	{
		yield return new WaitForSeconds(0.1f);

		// Each leg is offset from the position at the moment it starts, so the sprite returns to
		// its start only if the previous leg has finished.
		iTween.MoveTo(gameObject, iTween.Hash("x",gameObject.transform.position.x+xAxis, "y",gameObject.transform.position.y+yAxis, "time",time, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (time);
		 // Turn the sprite to face the way it is about to move, here and again before the next round.
		 gameObject.GetComponent<tk2dSprite> ().FlipX = !gameObject.GetComponent<tk2dSprite> ().FlipX;
		iTween.MoveTo(gameObject, iTween.Hash("x",gameObject.transform.position.x-xAxis, "y",gameObject.transform.position.y-yAxis, "time",time, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (time);
		gameObject.GetComponent<tk2dSprite> ().FlipX = !gameObject.GetComponent<tk2dSprite> ().FlipX;
		// Restart the cycle only after both legs, so no more than one of these coroutines runs at
		// a time.
		StartCoroutine(toandfro());
	}
	void onGems(int i)
	{
		GameObject.Find ("gm" + i).GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);
	}
}
