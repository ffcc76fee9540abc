/*
 * A collision with stone1 turns gravity on for the seven stones found at Start, so they drop. A
 * collision with stone_fall1, stone_fall2 or stone_fall3 sets l3_GUI_btn.last and, one second
 * later, popup_fire. OnGUI then shows the same replay and exit buttons as l3_game_over, and they
 * reset the same static flags.
 */
using UnityEngine;
using System.Collections;

public class stone_down : MonoBehaviour {
	
	public GUISkin replay;
	public GUISkin exit;
	
	public bool popup_fire;
	
	public GameObject stone1;
	public GameObject stone2;
	public GameObject stone3;
	public GameObject stone4;
	public GameObject stone5;
	public GameObject stone7;
	public GameObject stone8;
	

	
	// Use this for initialization
	void Start () 
	{
		
		popup_fire = false;

		// Any stone that is missing or inactive here leaves a null field, and the stone1 branch
		// then throws.
		stone1 = GameObject.Find("stone1");
		stone2 = GameObject.Find("stone2");
		stone3 = GameObject.Find("stone3");
		stone4 = GameObject.Find("stone4");
		stone5 = GameObject.Find("stone5");
		stone7 = GameObject.Find("stone7");
		stone8 = GameObject.Find("stone8");

	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	/// <summary>
	/// This runs as a coroutine. The stone1 branch acts at once, and only the stone_fall branches
	/// wait.
	/// </summary>
	IEnumerator OnCollisionEnter (Collision col)
	{
		
		if(col.gameObject.name == "stone1")
		{	
			Debug.Log("Nazimaaaa...stone fallssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss..");
			
			
			stone1.rigidbody.useGravity = true;
			stone2.rigidbody.useGravity = true;
			stone3.rigidbody.useGravity = true;
			stone4.rigidbody.useGravity = true;
			stone5.rigidbody.useGravity = true;
			stone7.rigidbody.useGravity = true;
			stone8.rigidbody.useGravity = true;

		}
		
		// Unlike l3_game_over, this path leaves all sound flags as they are.
		if (col.gameObject.name == "stone_fall1")
		{
			Debug.Log("Nazimaaaa...stone fallssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss..");
			l3_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds(1);
			popup_fire =true;
		}
		
		
		
		if (col.gameObject.name == "stone_fall2")
		{
			Debug.Log("Nazimaaaa...stone fallssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss..");
			l3_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds(1);
			popup_fire =true;
			
		}
		
		if (col.gameObject.name == "stone_fall3")
		{
			Debug.Log("Nazimaaaa...stone fallssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssssss..");
			l3_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds(1);
			popup_fire =true;
			
		}
		
		
	}
	
	void OnGUI()
	{
		
		if (popup_fire)
		{
			
			GUI.skin = replay;		
			// Same layout as in l3_game_over. At 800x480 the button is at x 236, y 180, with size
			// 100 by 108.
			if(GUI.Button(new Rect(Screen.width/2* 0.59f,Screen.height/2* 0.75f, Screen.width/2* 0.25f, Screen.height/2*0.45f),""))
			{
				Application.LoadLevel("l3_DemoAndroid");
				// Statics survive the level load, so each one is reset by hand.
				l3_car_controll_script.fall = false ;
				l3_car_controll_script.freez = false;
				l3_timer.progressbar = false;
				l3_GUI_btn.gass_bool = true;
				l3_GUI_btn.brack_bool = true;
				l3_GUI_btn.last = false;
				l3_object_up.lift_cargo = false;
				l3_object_up.start_game = false;
				l3_particlesystem.particle = false;
				
			}
			
			GUI.skin = exit;		
			// Placed at 1.28 of half the width, for example x 512 on an 800-wide screen.
			if(GUI.Button(new Rect(Screen.width/2* 1.28f,Screen.height/2* 0.75f, Screen.width/2* 0.25f, Screen.height/2*0.45f),""))
			{
				Application.LoadLevel("menu");
				
			}
			
			
			
		}
		
		
	}
	
	
	
}
