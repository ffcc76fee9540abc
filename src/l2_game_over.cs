/*
 * Ends the run when this body hits one of three named surfaces. It clears the brake, speed and
 * stop sound flags, turns on the fire sound and sets l2_GUI_btn.last. It then waits one second
 * before raising popup_fire. OnGUI shows replay and exit buttons from then on; replay reloads the
 * level and resets the static flags shared with the level's other scripts.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class l2_game_over : MonoBehaviour
{
	public GUISkin replay;
	public GUISkin exit;
	public bool popup_fire;
	
	public l2_game_over ()
	{
	}
	
	public virtual void  Start ()
	{
		this.popup_fire = false;
	}
	
	public virtual void  Update ()
	{
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run this collision message as a coroutine, so the yield
	/// delays the popup by one second without stalling the frame.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter (Collision col)
	{
		Debug.Log ("...............................out.......1234567890--....................");
		// The three names are distinct, so at most one branch runs per collision.
		if (col.gameObject.name == "polySurface79")
		{
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_fire_sound.fire_audio_bool = true;
			l2_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds (1);
			this.popup_fire = true;
		}
		if (col.gameObject.name == "polySurface76")
		{
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_fire_sound.fire_audio_bool = true;
			l2_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds (1);
			this.popup_fire = true;
		}
		if (col.gameObject.name == "polySurface74")
		{
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_fire_sound.fire_audio_bool = true;
			l2_GUI_btn.last = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds (1);
			this.popup_fire = true;
		}
	}
	
	public virtual void  OnGUI ()
	{
		if (this.popup_fire)
		{
			GUI.skin = this.replay;
			// Sizes are fractions of half the screen: on an 800 × 480 screen the replay button
			// sits at x = 236, y = 180 and measures 100 × 108.
			if (GUI.Button(new Rect(Screen.width / 2 * 0.59F, Screen.height / 2 * 0.75F, Screen.width / 2 * 0.25F, Screen.height / 2 * 0.45F), string.Empty))
			{
				// Static fields keep their values across scene loads, so they are reset here,
				// after the load request, within the same click.
				Application.LoadLevel("l2_DemoAndroid");
				l2_car_controll_script.fall = false;
				l2_car_controll_script.freez = false;
				l2_timer.progressbar = false;
				l2_GUI_btn.gass_bool = true;
				l2_GUI_btn.brack_bool = true;
				l2_GUI_btn.last = false;
				l2_object_up.lift_cargo = false;
				l2_object_up.start_game = false;
				l2_particlesystem.particle = false;
			}
			GUI.skin = this.exit;
			if (GUI.Button(new Rect(Screen.width / 2 * 1.28F, Screen.height / 2 * 0.75F, Screen.width / 2 * 0.25F, Screen.height / 2 * 0.45F), string.Empty))
				Application.LoadLevel("menu");
		}
	}
	
	public virtual void  Main ()
	{
	}
}
