/*
 * Turns touches on two on-screen textures into the static flags gass_bool and brack_bool, and
 * swaps each button between its normal and pressed texture to match. While the static last flag is
 * set, touches are ignored and both flags are held false. In that state this object's rigidbody is
 * also frozen. The particle flag is raised too, unless the timer's progress bar is showing.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_GUI_btn : MonoBehaviour
{
	public GUITexture gass;
	public GUITexture brack;
	public GUITexture gass_down;
	public GUITexture brack_down;
	
	[NonSerialized]
	public static bool gass_bool = false;//True when 'gass' is down
	[NonSerialized]
	public static bool brack_bool = false;//True when 'brack' is down
	
	[NonSerialized]
	public static bool last = false;
	public virtual void Start()
	{
		gass_bool=false;brack_bool=false;
		
		l2_particlesystem.particle=false;
		
	}
	// Update is called once per frame
	 public virtual void Update()
	{
		if(Input.GetKeyDown("escape"))
			Application.LoadLevel("menu");
		if(last != true)
		{
			if(gass_bool==false)
			{
				Debug.Log("JJJJJJJoooooooooooooooooorrrrrrrrrrrrrrrrrrrrrrrnnnnnnnnnnnnnnnnnnnnnn");
				gass_down.active=false;
				gass.active=true;
			}
			else
			{
				gass.active=false;
				gass_down.active=true;	
			}
			//brack
			if(brack_bool==false)
			{
				Debug.Log("JJJJJJJoooooooooooooooooorrrrrrrrrrrrrrrrrrrrrrrnnnnnnnnnnnnnnnnnnnnnn");
				brack_down.active=false;
				brack.active=true;
			}
			else
			{
				brack.active=false;
				brack_down.active=true;	
			}
					// A Began touch inside a texture presses that button. A touch ending anywhere
					// releases both buttons, so lifting any finger clears gass_bool and brack_bool
					// together.
					int i=0;
					Touch[] touches = Input.touches;
					for(i=0 ;i<touches.Length; i++)
					{
						if( touches[i].phase == TouchPhase.Began && gass.HitTest( touches[i].position) )
						{
							gass_bool=true;
						}
						else if( touches[i].phase == TouchPhase.Ended && gass!=null)
						{
							gass_bool=false;
						}
						if( touches[i].phase == TouchPhase.Began && brack.HitTest( touches[i].position) )
						{
							brack_bool=true;
						}
						else if( touches[i].phase == TouchPhase.Ended && brack!=null)
						{
							brack_bool=false;
						}
					}	
		
		}
		else
		{
			gass_bool=false;
			brack_bool=false;
			rigidbody.constraints=RigidbodyConstraints.FreezeAll;
			if(l2_timer.progressbar!=true)
				l2_particlesystem.particle=true;
			
		
		}
		
	}
}
