/*
 * Ends the run when this object touches polySurface20. It turns off the other sound flags, turns
 * on the fire sound, sets GUI_btn.last to lock the controls and, one second later, shows replay
 * and exit buttons. Replay reloads DemoAndroid and resets the other scripts' static flags; exit
 * loads the menu.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
[Serializable]
public class game_over : MonoBehaviour {

	public GUISkin replay;
	public  GUISkin exit;
	public  bool  popup_fire;
	
	public  virtual void Start () {
		popup_fire = false;
	}
	
	public  virtual void Update () {
		
	}
	
	/// <summary>
	/// Returning IEnumerator lets Unity run the handler as a coroutine, so the one-second wait only
	/// delays popup_fire.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter ( Collision col   ){
		Debug.Log ("...............................out.......1234567890--....................");
		if (  col.gameObject.name == "polySurface20" ){
			audio_with_brake_sound.brake_audio_bool = false;
			audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			audio_with_highspeed_sound.highspeed_audio_bool = false;
			audio_with_stop_sound.stop_audio_bool = false;
			audio_with_fire_sound.fire_audio_bool = true;
			GUI_btn.last = true;
			audio_with_fire_sound.fire_audio_bool = true;
			Debug.Log ("...............................out....1111111111111111111111111111111.......................");
			yield return new WaitForSeconds (1);
			popup_fire = true;
		}	
	}
	
	
	public  virtual void OnGUI (){
		if (  popup_fire )
			{
				GUI.skin = replay;
				if(GUI.Button( new Rect( Screen.width / 2 * 0.59f, Screen.height / 2 * 0.75f,  Screen.width / 2 * 0.25f, Screen.height / 2 * 0.45f), string.Empty))
				      {
					// The resets run after the load request; static fields outlive the scene, so
					// they carry these values in until the new scene's Start methods overwrite
					// some of them.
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
				}
				GUI.skin = exit;
				if(GUI.Button( new Rect( Screen.width / 2 * 1.28f, Screen.height / 2 * 0.75f,  Screen.width / 2 * 0.25f, Screen.height / 2 * 0.45f), string.Empty))
				      {
					Application.LoadLevel("menu");
				       }
			}
	}

	public virtual void Main () {}
}
