/*
 * Handles the press half of a pick-up-and-drag interaction on 2D scene items. A press stores the
 * grab offset and the press-time position in setPosOnUP. Then, chosen by scene and object name, it
 * puts the item into a held state: its iTween is stopped, its scale is set to 1 and a pick sound
 * plays. In most branches its ScaleBtnEffect12 is also removed, and the item either lights guide
 * arrows or sets GameManager flags. OnMouseUp in the other partial file reads setPosOnUP and
 * reverses the tool changes, so it depends on this method having run for the same press.
 * ActionDownEvent listeners are told only after all of this.
 */
using UnityEngine;

public partial class DDrag : MonoBehaviour {

	/// <summary>
	/// Unity calls this when the pointer is pressed over this object's collider. A branch is chosen
	/// by the scene's build index, then by an exact, case-sensitive object name. Renaming a scene
	/// object or reordering the scenes in the build settings therefore stops its branch from
	/// running, with no error. Each branch works through GameObject.Find, which returns only active
	/// objects. If a named object is inactive or absent, the GetComponent call after it throws, and
	/// the rest of the method is skipped, including ActionDownEvent.
	/// </summary>
	void OnMouseDown()
	{


		// Offset from the world point under the cursor to the object's position, taken at the
		// object's screen depth screenPoint.z. Dragging with it keeps the point that was grabbed
		// under the finger, so the object's pivot does not jump to the cursor. Example: object at
		// (2, 1, 0) and cursor mapping to (1.5, 1.2, 0) gives an offset of (0.5, -0.2, 0).
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

		// Captured before any branch runs, so it holds the position at the moment of the press.
		// Nothing in this method moves the object.
		setPosOnUP = gameObject.transform.position;

		// Application.loadedLevel is the build index of the current scene. Only one level block
		// can match, so their order here does not matter. In level 9 only Glass reacts, and unlike
		// the other branches it keeps its ScaleBtnEffect12 component.
		if (Application.loadedLevel == 9)
		{
			// Find("Glass") is expected to return this same object. If two active objects share
			// the name, Find may return the other one, and the wrong object is stopped and
			// resized.
			if(gameObject.transform.name == "Glass")
			{
				// Stop the tween before resetting the scale. A tween still running on the object
				// would write localScale again on its next update and undo the reset to 1.
				iTween.Stop(GameObject.Find ("Glass"));
				// Assigning (1,1,1) writes an absolute scale, so whatever size the stopped tween
				// had reached is dropped and the held item starts at its unscaled size.
				GameObject.Find ("Glass").transform.localScale = new Vector3(1,1,1);
				// AudioSource.Play restarts the clip from the beginning, so quick repeated taps
				// cut the previous playback short instead of layering the sound.
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();
				
				// Opaque white leaves the sprite's own colours untinted at full alpha, which makes
				// the arrow show. This method never dims it again.
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
		}

		// Levels 4 to 7 repeat the same handling for Tool1 to Tool3 and Garbage1 to Garbage6.
		// Level 7 adds Garbage7, and level 8 adds the C items. A change to one item's pickup
		// usually has to be repeated in each level block.
		if (Application.loadedLevel == 4)
		{
			// Each tool lights its own group of arrows: Tool1 lights Arrow to Arrow2, Tool2 lights
			// Arrow3 to Arrow5, and Tool3 lights Arrow6.
			if(gameObject.transform.name == "Tool1")
			{
				// Tool1 to Tool3 run the same core sequence in levels 4 to 8: stop, reset, sound,
				// remove the component. Only the lit arrows and Tool3's animation differ between
				// them.
				iTween.Stop(GameObject.Find ("Tool1"));
				GameObject.Find ("Tool1").transform.localScale = new Vector3(1,1,1);
				// One PickingSound object serves every item in every level block, so renaming or
				// deactivating it throws on every pickup.
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();
				// Destroy takes effect at the end of the frame, so the component is still attached
				// for the rest of this call.
				Destroy(GameObject.Find ("Tool1").GetComponent<ScaleBtnEffect12>());			
				// Arrow, Arrow1 and Arrow2 are the same group that OnMouseUp sets back to alpha 0
				// when Tool1 is released in this level.
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "Tool2")
			{
				// Tool2 follows Tool1's sequence and differs only in its arrows. OnMouseUp also
				// stops BrushSound1 and Brushparticles for Tool2, and this method does not touch
				// them.
				iTween.Stop(GameObject.Find ("Tool2"));
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());			
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "Tool3")
			{			
				// Tool3 removes the component before the scale reset. Because its tween is already
				// stopped, nothing writes the scale in between, so the order gives the same result
				// as Tool1's.
				iTween.Stop(GameObject.Find ("Tool3"));
				Destroy(GameObject.Find ("Tool3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();
				// Arrow6 is Tool3's only arrow. OnMouseUp hides it again and also stops the
				// animator that is started just below.
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				// Play with no argument starts the animator's default clip.
				GameObject.Find ("Tool3").GetComponent<tk2dSpriteAnimator>().Play();
			}

			// Garbage items record a GameManager flag instead of lighting arrows.
			if(gameObject.transform.name == "Garbage1")
			{
				// Garbage items get the same stop, reset and sound as the tools. OnMouseUp has no
				// Garbage block, so the removed ScaleBtnEffect12 is not added back on release and
				// the item only snaps back.
				iTween.Stop(GameObject.Find ("Garbage1"));
				Destroy(GameObject.Find ("Garbage1").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// This method only ever sets the flag to true, so tapping the same item again
				// leaves it unchanged.
				GameManager.Instance.check17 = true;			
			}
			// Flag numbers do not follow item numbers: Garbage1 sets check17, while Garbage2 to
			// Garbage6 set check12 to check16 in order. For example, taking Garbage4 sets check14.
			if(gameObject.transform.name == "Garbage2")
			{
				iTween.Stop(GameObject.Find ("Garbage2"));
				Destroy(GameObject.Find ("Garbage2").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// GameManager.Instance is read on each pickup, so the flags live on that shared
				// object and not on this DDrag.
				GameManager.Instance.check12 = true;		
			}
			if(gameObject.transform.name == "Garbage3")
			{			
				iTween.Stop(GameObject.Find ("Garbage3"));
				Destroy(GameObject.Find ("Garbage3").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check13 = true;	
			}
			if(gameObject.transform.name == "Garbage4")
			{
				iTween.Stop(GameObject.Find ("Garbage4"));
				Destroy(GameObject.Find ("Garbage4").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check14 = true;	
			}
			
			if(gameObject.transform.name == "Garbage5")
			{
				iTween.Stop(GameObject.Find ("Garbage5"));
				Destroy(GameObject.Find ("Garbage5").GetComponent<ScaleBtnEffect12>());				
				// Garbage5 puts Destroy on the same line as the stop sequence, but the steps and
				// their order match Garbage1 to Garbage4.
				GameObject.Find ("Garbage5").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check15 = true;	
			}
			if(gameObject.transform.name == "Garbage6")
			{
				iTween.Stop(GameObject.Find ("Garbage6"));
				Destroy(GameObject.Find ("Garbage6").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage6").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check16 = true;
			}			

		}

		// Level 5 repeats level 4 line for line, with the same nine names, arrows and flags. A
		// pickup in either level leaves GameManager in the same state.
		if (Application.loadedLevel == 5)
		{
			if(gameObject.transform.name == "Tool1")
			{
				iTween.Stop(GameObject.Find ("Tool1"));
				GameObject.Find ("Tool1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// Here Destroy comes after the sound rather than before the scale reset. Both run
				// in the same call, so the tool ends in the same state as in level 4.
				Destroy(GameObject.Find ("Tool1").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool2")
			{
				iTween.Stop(GameObject.Find ("Tool2"));
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool3")
			{			
				iTween.Stop(GameObject.Find ("Tool3"));
				Destroy(GameObject.Find ("Tool3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Tool3").GetComponent<tk2dSpriteAnimator>().Play();			
			}

			// The garbage flags in levels 4 to 8 are the same GameManager fields. A flag set in
			// one of these levels is already true if another of them sets it again.
			if(gameObject.transform.name == "Garbage1")
			{
				iTween.Stop(GameObject.Find ("Garbage1"));
				Destroy(GameObject.Find ("Garbage1").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;			
			}
			if(gameObject.transform.name == "Garbage2")
			{
				iTween.Stop(GameObject.Find ("Garbage2"));
				Destroy(GameObject.Find ("Garbage2").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check12 = true;		
			}
			if(gameObject.transform.name == "Garbage3")
			{			
				iTween.Stop(GameObject.Find ("Garbage3"));
				Destroy(GameObject.Find ("Garbage3").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check13 = true;	
			}
			if(gameObject.transform.name == "Garbage4")
			{
				iTween.Stop(GameObject.Find ("Garbage4"));
				Destroy(GameObject.Find ("Garbage4").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check14 = true;	
			}
			
			if(gameObject.transform.name == "Garbage5")
			{
				iTween.Stop(GameObject.Find ("Garbage5"));
				Destroy(GameObject.Find ("Garbage5").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage5").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check15 = true;	
			}
			if(gameObject.transform.name == "Garbage6")
			{
				iTween.Stop(GameObject.Find ("Garbage6"));
				Destroy(GameObject.Find ("Garbage6").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage6").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check16 = true;
			}					

		}

		// Level 6 is a third copy of the level 4 handling, with the same nine names and the same
		// flags.
		if (Application.loadedLevel == 6)
		{
			// A change to Tool1's pickup here has to match the Tool1 block in OnMouseUp for level
			// 6, which restores the scale, re-adds the component and hides the same three arrows.
			if(gameObject.transform.name == "Tool1")
			{
				iTween.Stop(GameObject.Find ("Tool1"));
				GameObject.Find ("Tool1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool1").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool2")
			{
				iTween.Stop(GameObject.Find ("Tool2"));
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool3")
			{			
				iTween.Stop(GameObject.Find ("Tool3"));
				Destroy(GameObject.Find ("Tool3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Tool3").GetComponent<tk2dSpriteAnimator>().Play();			
			}

			if(gameObject.transform.name == "Garbage1")
			{
				iTween.Stop(GameObject.Find ("Garbage1"));
				Destroy(GameObject.Find ("Garbage1").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;			
			}
			if(gameObject.transform.name == "Garbage2")
			{
				iTween.Stop(GameObject.Find ("Garbage2"));
				Destroy(GameObject.Find ("Garbage2").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check12 = true;		
			}
			if(gameObject.transform.name == "Garbage3")
			{			
				iTween.Stop(GameObject.Find ("Garbage3"));
				Destroy(GameObject.Find ("Garbage3").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check13 = true;	
			}
			if(gameObject.transform.name == "Garbage4")
			{
				iTween.Stop(GameObject.Find ("Garbage4"));
				Destroy(GameObject.Find ("Garbage4").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check14 = true;	
			}
			
			if(gameObject.transform.name == "Garbage5")
			{
				iTween.Stop(GameObject.Find ("Garbage5"));
				Destroy(GameObject.Find ("Garbage5").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage5").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check15 = true;	
			}
			if(gameObject.transform.name == "Garbage6")
			{
				iTween.Stop(GameObject.Find ("Garbage6"));
				Destroy(GameObject.Find ("Garbage6").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage6").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check16 = true;
			}
		}

		// Level 7 repeats the nine level 4 names and adds Garbage7.
		if (Application.loadedLevel == 7)
		{
			// The tool arrows in level 7 are the same names as in levels 4 to 6, so each level's
			// scene must contain Arrow to Arrow6 under exactly these names.
			if(gameObject.transform.name == "Tool1")
			{
				iTween.Stop(GameObject.Find ("Tool1"));
				GameObject.Find ("Tool1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool1").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool2")
			{
				iTween.Stop(GameObject.Find ("Tool2"));
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool3")
			{			
				iTween.Stop(GameObject.Find ("Tool3"));
				Destroy(GameObject.Find ("Tool3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Tool3").GetComponent<tk2dSpriteAnimator>().Play();			
			}

			if(gameObject.transform.name == "Garbage1")
			{
				iTween.Stop(GameObject.Find ("Garbage1"));
				Destroy(GameObject.Find ("Garbage1").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;			
			}
			if(gameObject.transform.name == "Garbage2")
			{
				iTween.Stop(GameObject.Find ("Garbage2"));
				Destroy(GameObject.Find ("Garbage2").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check12 = true;		
			}
			if(gameObject.transform.name == "Garbage3")
			{			
				iTween.Stop(GameObject.Find ("Garbage3"));
				Destroy(GameObject.Find ("Garbage3").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check13 = true;	
			}
			if(gameObject.transform.name == "Garbage4")
			{
				iTween.Stop(GameObject.Find ("Garbage4"));
				Destroy(GameObject.Find ("Garbage4").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check14 = true;	
			}
			
			if(gameObject.transform.name == "Garbage5")
			{
				iTween.Stop(GameObject.Find ("Garbage5"));
				Destroy(GameObject.Find ("Garbage5").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage5").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check15 = true;	
			}
			if(gameObject.transform.name == "Garbage6")
			{
				iTween.Stop(GameObject.Find ("Garbage6"));
				Destroy(GameObject.Find ("Garbage6").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage6").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check16 = true;
			}
			// Garbage7 sets check17, the same flag as Garbage1. Once it is true, the flag alone
			// does not show which of the two was taken.
			if(gameObject.transform.name == "Garbage7")
			{
				iTween.Stop(GameObject.Find ("Garbage7"));
				Destroy(GameObject.Find ("Garbage7").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage7").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;
			}
		}

		// Level 8 keeps level 7's tool and garbage handling and adds nine C items. In this method
		// it is the only level that sets the Test flags and check21 to check27.
		if (Application.loadedLevel == 8)
		{
			if(gameObject.transform.name == "Tool1")
			{
				iTween.Stop(GameObject.Find ("Tool1"));
				GameObject.Find ("Tool1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool1").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow1").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow2").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool2")
			{
				iTween.Stop(GameObject.Find ("Tool2"));
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Arrow3").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow4").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Arrow5").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);			
			}
			if(gameObject.transform.name == "Tool3")
			{			
				iTween.Stop(GameObject.Find ("Tool3"));
				Destroy(GameObject.Find ("Tool3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameObject.Find ("Arrow6").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				GameObject.Find ("Tool3").GetComponent<tk2dSpriteAnimator>().Play();			
			}

			// Garbage1 to Garbage7 appear here in the same form as level 7, with C12 and C14
			// placed between Garbage1 and Garbage2. Branch order does not matter because an object
			// has only one name.
			if(gameObject.transform.name == "Garbage1")
			{
				iTween.Stop(GameObject.Find ("Garbage1"));
				Destroy(GameObject.Find ("Garbage1").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;			
			}
			// C12 and C14 both light Arrow61 but set separate flags, Test11 and Test12. Either
			// pickup reveals the arrow, and each one is still recorded on its own.
			if(gameObject.transform.name == "C12")
			{
				// C12 stops only its own tween here. The tween on Arrow61 is stopped in OnMouseUp
				// when the arrow is hidden.
				iTween.Stop(GameObject.Find ("C12"));
				Destroy(GameObject.Find ("C12").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("C12").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// OnMouseUp sets Test11 to true again on release, so the flag is already true from
				// the press before the item is dropped.
				GameManager.Instance.Test11 = true;			
				// Arrow61 is shown by a press on either C item and hidden by a release of either.
				// Taking C14 after releasing C12 therefore shows it again.
				GameObject.Find ("Arrow61").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "C14")
			{
				iTween.Stop(GameObject.Find ("C14"));
				Destroy(GameObject.Find ("C14").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("C14").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// Test12 is C14's counterpart of Test11 and is likewise set again on release in
				// OnMouseUp.
				GameManager.Instance.Test12 = true;	
				GameObject.Find ("Arrow61").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
			if(gameObject.transform.name == "Garbage2")
			{
				iTween.Stop(GameObject.Find ("Garbage2"));
				Destroy(GameObject.Find ("Garbage2").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage2").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check12 = true;		
			}
			if(gameObject.transform.name == "Garbage3")
			{			
				iTween.Stop(GameObject.Find ("Garbage3"));
				Destroy(GameObject.Find ("Garbage3").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check13 = true;	
			}
			if(gameObject.transform.name == "Garbage4")
			{
				iTween.Stop(GameObject.Find ("Garbage4"));
				Destroy(GameObject.Find ("Garbage4").GetComponent<ScaleBtnEffect12>());
				
				GameObject.Find ("Garbage4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check14 = true;	
			}
			
			if(gameObject.transform.name == "Garbage5")
			{
				iTween.Stop(GameObject.Find ("Garbage5"));
				Destroy(GameObject.Find ("Garbage5").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage5").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check15 = true;	
			}
			if(gameObject.transform.name == "Garbage6")
			{
				iTween.Stop(GameObject.Find ("Garbage6"));
				Destroy(GameObject.Find ("Garbage6").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage6").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check16 = true;
			}
			if(gameObject.transform.name == "Garbage7")
			{
				iTween.Stop(GameObject.Find ("Garbage7"));
				Destroy(GameObject.Find ("Garbage7").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("Garbage7").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check17 = true;
			}
			// C1, C3 and C7 to C11 each set their own flag, check21 to check27 in that order.
			if(gameObject.transform.name == "C1")
			{
				// C1 to C11 have no release block in OnMouseUp. After release they keep the
				// position snap-back but have no ScaleBtnEffect12.
				iTween.Stop(GameObject.Find ("C1"));
				Destroy(GameObject.Find ("C1").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("C1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// Unlike the garbage flags, these follow the item order: C1 gives check21, C3
				// gives check22, and C7 to C11 give check23 to check27.
				GameManager.Instance.check21 = true;
			}
			if(gameObject.transform.name == "C3")
			{
				iTween.Stop(GameObject.Find ("C3"));
				Destroy(GameObject.Find ("C3").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("C3").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check22= true;
			}
			if(gameObject.transform.name == "C7")
			{
				// C7 to C11 differ only in name and flag. Adding another C item means another
				// block here with its own flag field on GameManager.
				iTween.Stop(GameObject.Find ("C7"));
				Destroy(GameObject.Find ("C7").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("C7").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check23 = true;
			}
			if(gameObject.transform.name == "C8")
			{
				iTween.Stop(GameObject.Find ("C8"));
				Destroy(GameObject.Find ("C8").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("C8").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check24 = true;
			}
			if(gameObject.transform.name == "C9")
			{
				iTween.Stop(GameObject.Find ("C9"));
				Destroy(GameObject.Find ("C9").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("C9").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check25 = true;
			}
			if(gameObject.transform.name == "C10")
			{
				iTween.Stop(GameObject.Find ("C10"));
				Destroy(GameObject.Find ("C10").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("C10").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				GameManager.Instance.check26 = true;
			}
			if(gameObject.transform.name == "C11")
			{
				iTween.Stop(GameObject.Find ("C11"));			
				Destroy(GameObject.Find ("C11").GetComponent<ScaleBtnEffect12>());				
				GameObject.Find ("C11").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				// As with the other items, the flag is only ever set to true here. This method
				// never clears it when the item is dropped or taken again.
				GameManager.Instance.check27 = true;
			}
		}
		// In level 10 all three items light the same single Arrow.
		if (Application.loadedLevel == 10)
		{
			// Level 10 removes ScaleBtnEffect12 here. OnMouseUp in level 10 only looks it up with
			// GetComponent, so it is not added back on release.
			if(gameObject.transform.name == "Wood1")
			{
				iTween.Stop(GameObject.Find ("Wood1"));
				GameObject.Find ("Wood1").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Wood1").GetComponent<ScaleBtnEffect12>());
				// Lighting Arrow does not stop any tween on it. OnMouseUp stops Arrow's tween in
				// level 10 when it fades the arrow out.
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
				
			}
			// Here the sound plays and the component is removed before the scale reset. The order
			// differs from Wood1, but the result is the same because the tween has already been
			// stopped.
			if(gameObject.transform.name == "Tool4")
			{
				// Tool4 appears only in level 10. Its branch matches Wood1 except for the step
				// order.
				iTween.Stop(GameObject.Find ("Tool4"));			
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();			
				Destroy(GameObject.Find ("Tool4").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool4").transform.localScale = new Vector3(1,1,1);
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}

			// In level 10, Tool2 lights the single Arrow and not Arrow3 to Arrow5 as in levels 4
			// to 8, so the same object name gets different handling in each level.
			if(gameObject.transform.name == "Tool2")
			{
				iTween.Stop(GameObject.Find ("Tool2"));			
				GameObject.Find ("PickingSound").GetComponent<AudioSource>().Play();
				Destroy(GameObject.Find ("Tool2").GetComponent<ScaleBtnEffect12>());
				GameObject.Find ("Tool2").transform.localScale = new Vector3(1,1,1);
				// None of the level 10 items sets a GameManager flag. Their pickup is recorded
				// only through the arrow and ActionDownEvent.
				GameObject.Find ("Arrow").GetComponent<tk2dSprite>().color = new Color(1f,1f,1f,1f);
			}
		}

		// The event is null while it has no subscribers, and invoking it then would throw. It is
		// raised last so listeners see the tweens stopped, the scale reset and any flags already
		// set.
		if (ActionDownEvent != null) {
			// Subscribers run synchronously inside this call. If one throws, the subscribers after
			// it are not called, though the pickup handling above has already run.
			ActionDownEvent();
		}
	}
}
