/*
 * Drives the on-screen gas and brake buttons through the static flags gass_bool and brack_bool.
 * While the static last flag is false, each frame it shows the pressed or released texture for
 * each flag and then updates the flags from touches. Once last is true, it clears both flags and
 * freezes this rigidbody. While timer.progressbar is false, it also sets particlesystem.particle.
 * Escape loads the menu scene.
 */
using UnityEngine;
[System.Serializable]
public class GUI_btn : MonoBehaviour {
	public GUITexture gass;
	public GUITexture brack;
	public GUITexture gass_down;
	public GUITexture brack_down;
	public static bool gass_bool;
	public static bool brack_bool;
	public static bool last;

	public  virtual void Start () {
		gass_bool = false;
		brack_bool = false;
		particlesystem.particle = false;
	}
	
	public  virtual void Update () {
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel ("menu");
		}
		
		// Textures are swapped before the touches are read, so a press shows up on the next frame.
		if (last == false)
		{
			if (gass_bool == false)
			{
				Debug.Log ("KKKKKKKiiiiiiiiiiiiiiiiiirrrrrrrrrrrrrrrrrrrrrrriiiiiiiiiiiiiiiiiiiiii");
				gass_down.active = false;
				gass.active = true;
			}
			if (gass_bool == true)
			{
				gass.active = false;
				gass_down.active = true;
			}
			
			if (brack_bool == false)
			{
				Debug.Log ("KKKKKKKiiiiiiiiiiiiiiiiiirrrrrrrrrrrrrrrrrrrrrrriiiiiiiiiiiiiiiiiiiiii");
				brack_down.active = false;
				brack.active = true;
			}
			if (brack_bool == true)
			{
				brack.active = false;
				brack_down.active = true;
			}
			foreach (Touch touch  in Input.touches)
			{
				// Only a Stationary touch inside the texture sets a flag, but any touch that ends,
				// on the button or not, clears it, so lifting one finger releases both buttons.
				if(touch.phase == TouchPhase.Stationary && gass.HitTest(touch.position))
					gass_bool = true;
				else if (touch.phase == TouchPhase.Ended && gass != null)
					gass_bool = false;
				
				if(touch.phase == TouchPhase.Stationary && brack.HitTest(touch.position))
					brack_bool = true;
				else if (touch.phase == TouchPhase.Ended && brack != null)
					brack_bool = false;
			}
		}
		
		if (last == true)
		{
			gass_bool = false;
			brack_bool = false;
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			if (timer.progressbar == false)
				particlesystem.particle = true;
		}	
	}

	public virtual void Main () {}
}
