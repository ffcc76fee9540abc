/*
 * Draws a full-screen main menu with immediate-mode GUI: a play button that loads the
 * "DemoAndroid" scene and resets static flags on other classes, an about button that loads
 * "about_us", and a sound toggle. The mute state lives in two statics. sound_off mirrors the
 * PlayerPrefs int "sound_save", where 1 means muted, and bg_sound_on tracks which toggle image is
 * shown. Start reads the pref and pauses or resumes AudioListener to match, and Escape quits from
 * any frame.
 */
using UnityEngine;

[System.Serializable]


public class menu: MonoBehaviour {

public		GUISkin play;
public		GUISkin back;
public		GUISkin about_us;
public		GUISkin bgsound;
public		GUISkin bgsound_off;
public	GUISkin carsound;
public		GUISkin bg;


	/// <summary>
	/// Both flags are static, so they keep their values across scene loads and are shared by every
	/// menu instance.
	/// </summary>
	public static bool 	bg_sound_on;
		public static  int 	sound_off;

	public virtual void  Start (){
	
		getlevel_save_dp ();
		if (sound_off ==1) {
		
			bg_sound_on =false;
			AudioListener.pause = true;
	
		} 
		else {
		
			bg_sound_on=true;
			AudioListener.pause = false;
	
		}
	}



	public virtual void  Update (){

		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			Application.Quit ();
			
		}
		
	}
	
/// <summary>
/// Writes the value to the static and to PlayerPrefs under "sound_save" so the next Start restores
/// it; 1 means muted and any other value means sound on.
/// </summary>
public virtual void  sound_save ( int  sound_save    ){
	
		sound_off =  sound_save;
		PlayerPrefs.SetInt ("sound_save",  sound_off);
	
		Debug.Log ("level_save*******************************///////////" + " " +  (  sound_off));
	}
	

	public virtual void  getlevel_save_dp (  ){
		// GetInt returns 0 for a missing key, so a first launch starts with sound on.
		sound_off = PlayerPrefs.GetInt ("sound_save");
	
		Debug.Log (" high vvv level_save//////////////////" + " " + ( sound_off));
	
	
	}
	
 
public virtual void OnGUI(){

		GUI.skin = bg;
		GUI.Box (new Rect (0, 0,  Screen.width, Screen.height), "");

		
		GUI.skin = play;
		// Rects are fractions of half the screen size; on 1920x1080 the play button sits at
		// x=960*1.6=1536, y=540*1.6=864, size 960*0.3=288 by 540*0.22=118.8.
		if (GUI.Button (new Rect (Screen.width / 2 *1.6f, Screen.height / 2 *1.6f, Screen.width / 2 * 0.3f, Screen.height / 2 *0.22f), "")) {
			
			
			Application.LoadLevel ("DemoAndroid");
		
			car_controll_script.fall=false;
car_controll_script.freez=false;
		timer.progressbar=false;
			GUI_btn.gass_bool=true;
GUI_btn.brack_bool=true;
		GUI_btn.last=false;
			object_up.lift_cargo=false;
			object_up.start_game=false;
			particlesystem.particle=false;
			
			
			
		}

		GUI.skin = about_us;
		if (GUI.Button (new Rect (Screen.width / 2 *0.09f, Screen.height / 2 *1.6f, Screen.width / 2 * 0.26f,Screen.height / 2 *0.22f), ""))
			Application.LoadLevel ("about_us");
	
	// Only the button whose condition holds is drawn; if the flags disagree (for example sound_off
	// read as 2), neither toggle appears.
	if ( bg_sound_on && sound_off != 1) {
			GUI.skin = bgsound;
						if (GUI.Button (new Rect (Screen.width / 2 * 1.75f, Screen.height / 2 *0.1f, Screen.width / 2 *0.15f, Screen.height / 2 *0.18f), "")) {
				
				
							// AudioListener.pause silences all audio output, not just one source.
							if (!AudioListener.pause)				
								AudioListener.pause = true;
				 
				sound_save(1);

							bg_sound_on = false;
				
				
			
						}
		}

		if (!bg_sound_on && sound_off == 1) {

			GUI.skin = bgsound_off;
				
						if (GUI.Button (new Rect (Screen.width / 2 * 1.75f, Screen.height / 2 *0.1f, Screen.width / 2 *0.15f, Screen.height / 2 *0.18f), "")) {
				
				
							if (AudioListener.pause)				
								AudioListener.pause = false;

				sound_save(0);

							bg_sound_on = true;
				
							
				
						}
		}
			
		
	
	
	
}	

}
