/*
 * Handles 2D trigger contacts for a set of drag-and-drop repair, clothing, germ and drill steps.
 * It finds scene objects by name, snaps them into place and removes their dragging and collider
 * components so each step fires once. Progress is kept in flags and counters on the GameManager
 * singleton, which Start resets. A hit sets a flag, a later placement reads and clears it, and
 * reaching a set count calls moveout on a room scene object. Drill hits start a looping path tween
 * whose completion callback leads, after a delay, to stopdrilling, which resets the drill and
 * makes it draggable again.
 */
using UnityEngine;

public class CollisionScript123 : MonoBehaviour {
	
	public  int counter;
	/// <summary>
	/// Holds the last object tagged Garbage that entered the trigger, for addeffect to act on; it
	/// stays null until a Garbage object has entered.
	/// </summary>
	public GameObject other1;
	// Use this for initialization
	void Start () {
		
		// The item counts start at zero each time this component starts, so the completion checks
		// below count only items placed in this scene.
		GameManager.Instance.counter=0;
		GameManager.Instance.counter1=0;
		
		
		//testcheck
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
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The blocks below are separate ifs, not else-ifs, so an object whose name and tag both match
	/// runs every matching block in turn.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other){
		// GameObject.Find returns null when no active object has the given name, so each branch
		// needs the named objects to exist in the loaded scene.
		if(other.gameObject.name=="Collider")
		{
			// Destroying the target's collider makes this contact fire only once, and removing
			// DDrag from Tube stops the player dragging it away from the snapped pose.
			Destroy(GameObject.Find("Collider").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Tube").GetComponent<DDrag>());
			GameObject.Find("Tube").transform.localRotation=Quaternion.Euler(0,0,0);
			GameObject.Find("Tube").transform.localPosition=new Vector2(0.1509151f,-0.1112447f);
			// Scales paste up to full size in 2 seconds after a 0.2 second delay, while alpha 0 on
			// the line below hides the guide arrow.
			iTween.ScaleTo(GameObject.Find("paste"),iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"delay",0.2f));
			GameObject.Find("Arrow").transform.GetComponent<tk2dSprite>().color= new Color(1,1,1,0f);
			GameManager.Instance.check1=true;
			GameObject.Find("Window_Scene").GetComponent<Window_Scene>().moveout();
			
		}
		if(other.gameObject.name=="Collider1")
		{
			Destroy(GameObject.Find("Collider1").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Tube").GetComponent<DDrag>());
			GameObject.Find("Tube").transform.localRotation=Quaternion.Euler(0,0,-90.32f);
			GameManager.Instance.check2=true;
			GameObject.Find("Tube").transform.localPosition=new Vector2(-0.3502193f,0.0140389f);
			iTween.ScaleTo(GameObject.Find("paste1"),iTween.Hash("x",1f,"y",1f,"time",2f,"easetype",iTween.EaseType.linear,"delay",0.2f));
			GameObject.Find("Arrow").transform.GetComponent<tk2dSprite>().color= new Color(1,1,1,0f);
			
			GameObject.Find("Window_Scene").GetComponent<Window_Scene>().moveout();
			
		}
		
		
		if(other.gameObject.tag=="Garbage")
		{
			// Removing the drag, collider, button effect and iTween components stops any running
			// tween and all further input on the item before it is positioned.
			Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			other1=other.gameObject;
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other.gameObject.GetComponent<iTween>());
			// The counter goes up before the completion checks, so the Nth item placed sees
			// counter equal to N.
			GameManager.Instance.counter++;
			
			// A flag set elsewhere picks where the item lands, and it is cleared once used. If
			// several flags are true, each block runs and the later position wins.
			if(GameManager.Instance.check12==true)
			{
				other.gameObject.transform.localPosition=new Vector2(0.9552038f ,-2.583917f);
				GameManager.Instance.check12=false;
			}
			
			if(GameManager.Instance.check13==true)
			{
				other.gameObject.transform.localPosition=new Vector2(0.9670101f ,-2.466761f);
				GameManager.Instance.check13=false;
			}
			if(GameManager.Instance.check14==true)
			{
				// Zero scale hides this item while still counting it as placed.
				other.gameObject.transform.localScale=new Vector3(0,0,0);
				other.gameObject.transform.localPosition=new Vector2(-0.03000001f ,0.4f);
				GameManager.Instance.check14=false;
			}
			if(GameManager.Instance.check15==true)
			{
				other.gameObject.transform.localPosition=new Vector2(1.023098f ,-2.36403f);
				GameManager.Instance.check15=false;
			}
			if(GameManager.Instance.check16==true)
			{
				other.gameObject.transform.localPosition=new Vector2(0.9844526f ,-2.304155f);
				GameManager.Instance.check16=false;
			}
			if(GameManager.Instance.check17==true)
			{
				other.gameObject.transform.localPosition=new Vector2(0.9844526f ,-2.304155f);
				GameManager.Instance.check17=false;
			}
			
			
			
			// Assigning parent keeps the world pose, so the localPosition set above is relative to
			// the old parent, not to Tool4. Levels 7 and 8 finish at 7 items and the others at 6.
			// For example, in level 5 the sixth item makes counter 6 and calls
			// Room_2Repair.moveout, while a level outside 4 to 8 calls nothing.
			if(Application.loadedLevel==7)
			{
				other.gameObject.transform.parent=GameObject.Find("Tool4").transform;
				// The test is for equality, so moveout runs once, on the exact item that brings
				// the count to 7.
				if(GameManager.Instance.counter==7)
				{
					other.gameObject.transform.parent=GameObject.Find("Tool4").transform;
					
					GameObject.Find("Room_4Repair").GetComponent<Room_4Repair>().moveout();
				}
			}
			
			else if(Application.loadedLevel==8)
			{
				other.gameObject.transform.parent=GameObject.Find("Tool4").transform;
				if(GameManager.Instance.counter==7)
				{ 
					other.gameObject.transform.parent=GameObject.Find("Tool4").transform;
					GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().moveout();
				}
			}
			else
			{
				other.gameObject.transform.parent=GameObject.Find("Tool4").transform;
				if(GameManager.Instance.counter==6)
				{
					if(Application.loadedLevel==4)
					{
						GameObject.Find("Room_1Repair").GetComponent<Room_1Repair>().moveout();
					}
					if(Application.loadedLevel==5)
					{
						GameObject.Find("Room_2Repair").GetComponent<Room_2Repair>().moveout();
					}
					if(Application.loadedLevel==6)
					{
						GameObject.Find("Room_3Repair").GetComponent<Room_3Repair>().moveout();
					}
				}
			}
		}
		
		//Clothing stuff
		
		if(other.gameObject.tag=="Clothes")
		{
			 Destroy(other.gameObject.GetComponent<DDrag>());
			Destroy(other.gameObject.GetComponent<BoxCollider2D>());
			Destroy(other.gameObject.GetComponent<ScaleBtnEffect12>());
			Destroy(other.gameObject.GetComponent<iTween>());
			// Clothes have their own counter, and completion at 7 calls Room_5Repair.moveout1
			// whatever level is loaded.
			GameManager.Instance.counter1++;
			if(GameManager.Instance.check21)
			{
				other.gameObject.transform.localPosition=new Vector2(1.415051f,-0.05364263f);
				GameManager.Instance.check21=false;
			}
			if(GameManager.Instance.check22)
			{
				other.gameObject.transform.localPosition=new Vector2(1.091256f,-0.02168393f);
				GameManager.Instance.check22=false;
			}
			
			if(GameManager.Instance.check23)
			{
				other.gameObject.transform.localPosition=new Vector2(1.322028f,-1.185603f);
				GameManager.Instance.check23=false;
			}
			
			if(GameManager.Instance.check24)
			{
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				// A tk2dSprite scale of -1 on x mirrors the garment horizontally without changing
				// its transform scale.
				other.gameObject.GetComponent<tk2dSprite>().scale=new Vector3(-1,1,1);
				other.gameObject.transform.localPosition=new Vector2(1.294536f,-1.009267f);
				GameManager.Instance.check24=false;
			}
			
			if(GameManager.Instance.check25)
			{
				
				other.gameObject.transform.localPosition=new Vector2(1.288103f,-0.897f);
				GameManager.Instance.check25=false;
			}
			
			if(GameManager.Instance.check26)
			{
				
				other.gameObject.transform.localPosition=new Vector2(0.4949818f,0.005563542f);
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				GameManager.Instance.check26=false;
			}
			if(GameManager.Instance.check27)
			{
				other.gameObject.transform.localPosition=new Vector2( 1.125793f, -0.02700045f);
				other.gameObject.transform.localRotation=Quaternion.Euler(0,0,0);
				GameManager.Instance.check27=false;
			}
			
			if(GameManager.Instance.counter1==7)
			{   
				Destroy(GameObject.Find("Arrow7").GetComponent<iTween>());
				
				// Removing Arrow7's tween before setting alpha 0 keeps a running tween from
				// changing the arrow after it is hidden.
				GameObject.Find("Arrow7").GetComponent<tk2dSprite>().color= new Color(1,1,1,0);
				
				GameObject.Find("Room_5Repair").GetComponent<Room_5Repair>().moveout1();
				
			}
		}
		
		
		
		
		//story5germs		
		
		if(other.gameObject.name=="Germ1"){
			// Removing the germ's collider before it shrinks over 1.1 seconds keeps a second
			// contact from replaying the sound or calling germsfunction again.
			Destroy(GameObject.Find("Germ1").GetComponent<BoxCollider2D>());
			
			// check23 is also one of the flags the Clothes branch reads, so a germ hit here
			// changes where the next clothing item lands.
			GameManager.Instance.check23=true;
			iTween.ScaleTo(GameObject.Find("Germ1"),iTween.Hash("x",0f,"y",0f,"time",1.1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
			GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().germsfunction();
		if(GameManager.Instance.i_selectedChar==2) {
		
			}
		
			if(GameManager.Instance.i_selectedChar==1) {
		
			}
			if(GameManager.Instance.i_selectedChar==3) {
		
			}
			
		}
		
		if(other.gameObject.name=="Germ2"){
			Destroy(GameObject.Find("Germ2").GetComponent<BoxCollider2D>());
			
			// check24 is shared the same way, and the Cracks1 branch also sets it.
			GameManager.Instance.check24=true;
			iTween.ScaleTo(GameObject.Find("Germ2"),iTween.Hash("x",0f,"y",0f,"time",1.1f,"easetype",iTween.EaseType.linear));
			GameObject.Find("germskillingSound").GetComponent<AudioSource>().Play();
			GameObject.Find("Boatmaking_Sccene").GetComponent<Boatmaking_Sccene>().germsfunction();
			if(GameManager.Instance.i_selectedChar==2) {
		
			}
		
			if(GameManager.Instance.i_selectedChar==1) {
		
			}
			if(GameManager.Instance.i_selectedChar==3) {
		
			}
			
		}
		
		
		//----story6 cracks---
		if(other.gameObject.name=="Cracks1"){
		
			// The drill loses DDrag and its collider so the player cannot drag it, or hit another
			// crack, while it follows the path.
			Destroy(GameObject.Find("Drill").GetComponent<DDrag>());
			Destroy(GameObject.Find("Drill").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Cracks1").GetComponent<BoxCollider2D>());
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			// sortingOrder 33 draws the particles in front of sprites with a lower order.
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
			iTween.Stop(GameObject.Find("Drill"));
			GameManager.Instance.check24=true;
			iTween.Stop(GameObject.Find("Arrow3"));
			GameObject.Find("Arrow3").GetComponent<tk2dSprite>().color= new Color(1,1,1,0f);
			GameObject.Find("Arrow3").transform.localScale=new Vector3(0,0,0);
			iTween.ScaleTo(GameObject.Find("Cracks1"),iTween.Hash("x",0f,"y",0f,"time",2f,"easetype",iTween.EaseType.linear));
			// The drill runs path2 for 6 seconds on a loop. Each loop end calls drillpathdone on
			// this object, and stopdrilling then stops the tween.
			iTween.MoveTo(GameObject.Find("Drill"),iTween.Hash("path",iTweenPath.GetPath("path2"),"time",6f,"easeType",iTween.EaseType.linear,"looptype", iTween.LoopType.loop,"oncomplete", "drillpathdone", "oncompletetarget" , this.gameObject)); 
				}
		
		 if(other.gameObject.name=="Cracks3"){
		
			Destroy(GameObject.Find("Drill").GetComponent<DDrag>());
			Destroy(GameObject.Find("Drill").GetComponent<BoxCollider2D>());
			Destroy(GameObject.Find("Cracks3").GetComponent<BoxCollider2D>());
			iTween.Stop(GameObject.Find("Drill"));
			GameManager.Instance.check25=true;
			iTween.Stop(GameObject.Find("Arrow4"));
			GameObject.Find("Arrow4").GetComponent<tk2dSprite>().color= new Color(1,1,1,0f);
			GameObject.Find("Arrow4").transform.localScale=new Vector3(0,0,0);
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Play();
			GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=33;
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Play();
			// The drill is moved to a fixed local position before path3 starts, unlike Cracks1,
			// which starts path2 from wherever the drill is.
			GameObject.Find("Drill").transform.localPosition=new Vector2(2.620125f,-1.391598f);
			iTween.ScaleTo(GameObject.Find("Cracks3"),iTween.Hash("x",0f,"y",0f,"time",2f,"easetype",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("Drill"),iTween.Hash("path",iTweenPath.GetPath("path3"),"time",6f,"easeType",iTween.EaseType.linear,"looptype", iTween.LoopType.loop,"oncomplete", "drillpathdone", "oncompletetarget" , this.gameObject));
				
		}
	}
	void nextss(){
		}
		
	 void drillpathdone() {
       // The 1.3 second delay lets the drill run on for that time before stopdrilling ends the
       // loop.
       Invoke("stopdrilling",1.3f);
     }
	void stopdrilling(){
		// Returns the drill to a fixed position, stops its effects and the looping tween, then
		// adds DDrag so the player can drag it to the next crack.
		GameObject.Find("Drill").transform.localPosition=new Vector2(0.1173932f,-2.309709f);
		GameObject.Find("Drillingparticles").GetComponent<ParticleSystem>().Stop();
			GameObject.Find("DrillingSound").GetComponent<AudioSource>().Stop();
		
		
		iTween.Stop(GameObject.Find("Drill"));
		GameObject.Find("Drill").AddComponent<DDrag>();
		}
	
	 void addeffect(){
		// Acts on the stored Garbage object, so it fails with a null reference if no Garbage
		// object has entered yet. Stopping its tween and removing the button effect before setting
		// scale and alpha to 0 keeps them from undoing the hide.
		iTween.Stop(other1);
		Destroy(other1.GetComponent<ScaleBtnEffect12>());
		other1.transform.localScale=new Vector3(0,0,0);
		other1.GetComponent<tk2dSprite>().color=new Color(1,1,1,0);
		  // The basket particles are drawn at order 80 so they show in front of sprites with a
		  // lower order, and a sound plays with them.
		  GameObject.Find("Basketparticles").GetComponent<ParticleSystem>().GetComponent<Renderer>().sortingOrder=80;
       GameObject.Find("Basketparticles").GetComponent<ParticleSystem>().Play();
		GameObject.Find("MoveSound1").GetComponent<AudioSource>().Play();
		
		
		// When six Garbage items have been counted, Basket moves to x 9 over 1 second after a 0.2
		// second delay.
		if(GameManager.Instance.counter==6)
				{
					iTween.MoveTo(GameObject.Find("Basket"),iTween.Hash("x",9f,"time",1f,"easetype",iTween.EaseType.linear,"delay",0.2f));
					
					
					
	
	
		if(GameManager.Instance.i_selectedChar==1) {
		
			}
		
			if(GameManager.Instance.i_selectedChar==2) {
		
			}
			if(GameManager.Instance.i_selectedChar==3) {
		
			}
		}
	
	
}
}
