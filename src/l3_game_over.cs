/*
 * On touching an object named polySurface79 or polySurface74, this silences the brake, speed and
 * stop sound flags and raises the fire sound flag and l3_GUI_btn.last. One second later it sets
 * popup_fire. OnGUI then draws a replay button, which reloads l3_DemoAndroid and clears static
 * flags of other level scripts, and an exit button, which loads menu.
 */
using UnityEngine;
using System.Collections;

public class l3_game_over : MonoBehaviour {

	public GUISkin replay;
	public GUISkin exit;

	/// <summary>
	/// Set only by the collision coroutine, and gates both buttons in OnGUI.
	/// </summary>
	public bool popup_fire;
	// Use this for initialization
	void Start () {

		popup_fire = false;

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Returning IEnumerator makes Unity run this as a coroutine, so the one-second wait delays the
	/// popup without stalling the collision.
	/// </summary>
	IEnumerator OnCollisionEnter (Collision col)
	{
		Debug.Log ("...............................out.......1234567890--....................");
		if (col.gameObject.name == "polySurface79")
		{

			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_fire_sound.fire_audio_bool = true;
			l3_GUI_btn.last = true;
			
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds(1);
			popup_fire =true;
		
	
		}

		if(col.gameObject.name == "polySurface74")
		{

			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_fire_sound.fire_audio_bool = true;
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
			// Screen.width/2 is integer division done before the float factor. At 800x480 the
			// replay button sits at x 236, y 180, with size 100 by 108.
			if(GUI.Button(new Rect(Screen.width/2* 0.59f,Screen.height/2* 0.75f, Screen.width/2* 0.25f, Screen.height/2*0.45f),""))
			{
				Application.LoadLevel("l3_DemoAndroid");
				// These fields are static, so a scene load keeps their values; each one is cleared
				// by hand here.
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
			// Same size and height as the replay button, but at 1.28 of half the width; at 800
			// wide that is x 512.
			if(GUI.Button(new Rect(Screen.width/2* 1.28f,Screen.height/2* 0.75f, Screen.width/2* 0.25f, Screen.height/2*0.45f),""))
			{
				Application.LoadLevel("menu");
				
			}



		}

		
	}

}
