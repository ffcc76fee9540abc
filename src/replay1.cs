/*
 * Shows the end-of-round screen with a background, the score from collisionss.total_score, a
 * replay button and a next-level button. Before loading a scene, each button resets the static
 * flags of that level's classes. Statics keep their values across scene loads, so without this the
 * old values would carry over. Escape returns to "menu".
 */
using UnityEngine;
[System.Serializable]

public class replay1 : MonoBehaviour {
	
	public GUISkin bg;
	public GUISkin buttoncolor;
	/// <summary>
	/// Visibility of the three buttons; Start shows all of them, then manage may hide the third.
	/// </summary>
	[System.NonSerialized] public static bool  first;
	[System.NonSerialized] public static bool  second;
	[System.NonSerialized] public static bool  third;



	public virtual void Start () {
		first = true;
		second = true;
		third = true;
		manage();
	}
	
	public virtual void Update () {
	 	if(Input.GetKeyDown(KeyCode.Escape))
	 	{
	 		Application.LoadLevel ("menu");
		}
	}
	
	public virtual void OnGUI () {
		
		GUI.skin = bg;
		GUI.Box (new Rect (0,0,Screen.width,Screen.height), string.Empty);
		
		
		if(first)
		{
			GUI.skin = buttoncolor;
			// The handler is empty, so the button only displays the score.
			if(GUI.Button (new Rect (Screen.width/2*0.76f, Screen.height/2*0.58f,  Screen.width/2*0.53f, Screen.height/2*0.15f),"Your Score:  " + collisionss.total_score))
			{}
		}
		
		if(second)
		{
			GUI.skin = buttoncolor;
			if(GUI.Button (new Rect (Screen.width/2*0.76f, Screen.height/2*0.98f,  Screen.width/2*0.53f, Screen.height/2*0.15f),"Play Again"))
			
			{
				Application.LoadLevel ("DemoAndroid");

				car_controll_script.fall = false;
				car_controll_script.freez = false;
				timer.progressbar = false;
				GUI_btn.gass_bool = true;
				GUI_btn.brack_bool = true;
				GUI_btn.last = false;
				object_up.lift_cargo = false;
				object_up.start_game = false;

				particlesystem.particle = false;

				// Every sound flag is cleared here, but the fire and stop components set theirs
				// back to true in their own Start.
				audio_with_fire_sound.fire_audio_bool = false;
				audio_with_brake_sound.brake_audio_bool = false;
				audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				audio_with_highspeed_sound.highspeed_audio_bool = false;
				audio_with_stop_sound.stop_audio_bool = false;

			}
		}
		
		if(third)
		{
			GUI.skin = buttoncolor;
		 	if(GUI.Button (new Rect (Screen.width/2*0.76f, Screen.height/2* 1.38f, Screen.width/2*0.53f, Screen.height/2*0.15f), "Next Level"))
			{
					Application.LoadLevel ("l2_DemoAndroid");

				l2_car_controll_script.fall = false;
				l2_car_controll_script.freez = false;
				l2_timer.progressbar = false;
				l2_GUI_btn.gass_bool = true;
				l2_GUI_btn.brack_bool = true;
				l2_GUI_btn.last = false;
				l2_object_up.lift_cargo = false;
				l2_object_up.start_game = false;

				l2_particlesystem.particle = false;

				l2_audio_with_fire_sound.fire_audio_bool = false;
				l2_audio_with_brake_sound.brake_audio_bool = false;
				l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
				l2_audio_with_stop_sound.stop_audio_bool = false;

			}
		}
	}
	
	public virtual void manage () {
		// A score of exactly 0 hides Next Level; any other score, negative included, shows all
		// three buttons.
		if (collisionss.total_score == 0) {
			first = true;
			second = true;
			third = false;
		} else {
			first = true;
			second = true;
			third = true;
		}
	}
	
}
