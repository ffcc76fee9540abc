/*
 * Draws the level-two results screen with the score and buttons to replay level two or go on to
 * level three. Start runs manage once to pick which buttons show, and OnGUI draws them on every
 * GUI pass. A clicked button loads its scene and resets the static flags that the level's scripts
 * share, because statics keep their values across scene loads.
 */
using System;
using UnityEngine;

[Serializable]
public class replay2 : MonoBehaviour
{
	public GUISkin bg;
	public GUISkin buttoncolor;
	
	public bool first;
	public bool second;
	public bool third;
	public virtual void Start()
	{
		first = true;
		second = true;
		third = true;
		
		manage();
	}

	// Update is called once per frame
	 public virtual void Update()
	{
		if(Input.GetKeyDown("escape"))
			Application.LoadLevel("menu");
	}
	
	
	
	public virtual void OnGUI()
	{
		GUI.skin = bg;
		GUI.Box(new Rect(0,0,Screen.width,Screen.height),string.Empty);
		//First Display
		if(first)
		{
			GUI.skin=buttoncolor;
			// Rects scale with half the screen size. On an 800-wide screen, x is 400 * 0.76 = 304
			// and the width is 400 * 0.53 = 212. Clicking the score button does nothing, since it
			// only displays the text.
			if(GUI.Button(new Rect(Screen.width / 2  * 0.76f, Screen.height / 2 * 0.58f, Screen.width / 2 * 0.53f , Screen.height / 2 * 0.15f), "Your Score:  " + l2_collisionss.total_score))
		{
			}
		}
		if(second)
		{
			GUI.skin=buttoncolor;
			if(GUI.Button(new Rect(Screen.width / 2  * 0.76f, Screen.height / 2 * 0.98f, Screen.width / 2 * 0.53f , Screen.height / 2 * 0.15f), "Play Again"))
		{
				Application.LoadLevel("l2_DemoAndroid");
				l2_car_controll_script.fall=false;
				l2_car_controll_script.freez=false;
				l2_timer.progressbar=false;
				l2_GUI_btn.gass_bool=true;
				l2_GUI_btn.brack_bool=true;
				l2_GUI_btn.last=false;
				l2_object_up.lift_cargo=false;
				l2_object_up.start_game=false;
				l2_particlesystem.particle=false;
				l2_audio_with_fire_sound.fire_audio_bool=false;
				l2_audio_with_brake_sound.brake_audio_bool=false;
				l2_audio_with_slowspeed_sound.slowspeed_audio_bool=false;
				l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool=false;
				l2_audio_with_highspeed_sound.highspeed_audio_bool=false;
				l2_audio_with_stop_sound.stop_audio_bool=false;
		}
		}
		if(third)
		{
			GUI.skin=buttoncolor;
			if(GUI.Button(new Rect(Screen.width / 2* 0.76f, Screen.height / 2 * 1.38f, Screen.width / 2 * 0.53f , Screen.height / 2 * 0.15f), "Next Level"))
		{
				Application.LoadLevel("l3_DemoAndroid");
				l3_car_controll_script.fall=false;
				l3_car_controll_script.freez=false;
				l3_timer.progressbar=false;
				l3_GUI_btn.gass_bool=true;
				l3_GUI_btn.brack_bool=true;
				l3_GUI_btn.last=false;
				l3_object_up.lift_cargo=false;
				l3_object_up.start_game=false;
				l3_particlesystem.particle=false;
				l3_audio_with_fire_sound.fire_audio_bool=false;
				l3_audio_with_brake_sound.brake_audio_bool=false;
				l3_audio_with_slowspeed_sound.slowspeed_audio_bool=false;
				l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool=false;
				l3_audio_with_highspeed_sound.highspeed_audio_bool=false;
				l3_audio_with_stop_sound.stop_audio_bool=false;
		}
		}
	
	}
	
	public virtual void manage()
	{
		// This runs only once, from Start, so a score of zero hides Next Level, and any later
		// change to the score is not picked up.
		if(l2_collisionss.total_score == 0)
		{
			first=true;
			second=true;
			third=false;
		}
		else
		{
			first=true;
			second=true;
			third=true;
		}
	}
	
	
}
