/*
 * Draws a results screen: a full-screen background box, the score from l3_collisionss, and Play
 * Again and Next Level buttons. Start calls manage once to choose which buttons appear from the
 * static total_score. Each button loads a scene and resets a set of static flags, because static
 * fields keep their values across scene loads. Escape returns to the menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class replay3 : MonoBehaviour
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

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("menu");
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = bg;
		GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty);
		if (first)
		{
			GUI.skin = buttoncolor;
			// The score is drawn as a button only for its style; clicking it does nothing.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.76f, Screen.height / 2 * 0.58f, Screen.width / 2 * 0.53f, Screen.height / 2 * 0.15f), "Your Score:  " + l3_collisionss.total_score))
			{
			}
		}
		if (second)
		{
			GUI.skin = buttoncolor;
			if (GUI.Button(new Rect(Screen.width / 2 * 0.76f, Screen.height / 2 * 0.98f, Screen.width / 2 * 0.53f, Screen.height / 2 * 0.15f), "Play Again"))
			{
				Application.LoadLevel("l3_DemoAndroid");
				l3_car_controll_script.fall = false;
				l3_car_controll_script.freez = false;
				l3_timer.progressbar = false;
				// These two are set true, not false. l3_GUI_btn.Start sets them back to false when
				// the level starts.
				l3_GUI_btn.gass_bool = true;
				l3_GUI_btn.brack_bool = true;
				l3_GUI_btn.last = false;
				l3_object_up.lift_cargo = false;
				l3_object_up.start_game = false;
				l3_particlesystem.particle = false;
				// fire_audio_bool and stop_audio_bool are cleared here, but their own Start
				// methods set them true again.
				l3_audio_with_fire_sound.fire_audio_bool = false;
				l3_audio_with_brake_sound.brake_audio_bool = false;
				l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
				l3_audio_with_stop_sound.stop_audio_bool = false;
			}
		}
		if (third)
		{
			GUI.skin = buttoncolor;
			if (GUI.Button(new Rect(Screen.width / 2 * 0.76f, Screen.height / 2 * 1.38f, Screen.width / 2 * 0.53f, Screen.height / 2 * 0.15f), "Next Level"))
			{
				// Resets the matching flags on the classes without the l3_ prefix, which belong to
				// the scene this button loads.
				Application.LoadLevel("DemoAndroid");
				car_controll_script.fall = false;
				car_controll_script.freez = false;
				timer.progressbar = false;
				GUI_btn.gass_bool = true;
				GUI_btn.brack_bool = true;
				GUI_btn.last = false;
				object_up.lift_cargo = false;
				object_up.start_game = false;
				particlesystem.particle = false;
				audio_with_fire_sound.fire_audio_bool = false;
				audio_with_brake_sound.brake_audio_bool = false;
				audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				audio_with_highspeed_sound.highspeed_audio_bool = false;
				audio_with_stop_sound.stop_audio_bool = false;
			}
		}
	}

	public virtual void manage()
	{
		// A score of zero hides Next Level, so a run with no pickups offers only Play Again. Any
		// pickup, worth at least 10, shows all three buttons.
		if (l3_collisionss.total_score == 0)
		{
			first = true;
			second = true;
			third = false;
		}
		else
		{
			first = true;
			second = true;
			third = true;
		}
	}

	public virtual void Main()
	{
	}
}
