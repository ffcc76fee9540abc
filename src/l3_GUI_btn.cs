/*
 * Shows the gas and brake buttons as pressed or released each frame from two static flags. A
 * Stationary touch over a texture sets its flag, and an Ended touch clears it. While the static
 * flag last is set, it clears both flags instead and fully freezes this object's rigidbody. In
 * that state it also sets l3_particlesystem.particle unless l3_timer.progressbar is set. Escape
 * loads the menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_GUI_btn : MonoBehaviour
{
	public GUITexture gass;

	public GUITexture brack;

	public GUITexture gass_down;

	public GUITexture brack_down;

	[NonSerialized]
	public static bool gass_bool;

	[NonSerialized]
	public static bool brack_bool;

	[NonSerialized]
	public static bool last;

	public virtual void Start()
	{
		gass_bool = false;
		brack_bool = false;
		l3_particlesystem.particle = false;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("menu");
		}
		if (!last)
		{
			if (!gass_bool)
			{
				Debug.Log("KKKKKKKiiiiiiiiiiiiiiiiiirrrrrrrrrrrrrrrrrrrrrrroooooooooooooooooooooo");
				gass_down.active = false;
				gass.active = true;
			}
			else
			{
				gass.active = false;
				gass_down.active = true;
			}
			if (!brack_bool)
			{
				Debug.Log("KKKKKKKiiiiiiiiiiiiiiiiiirrrrrrrrrrrrrrrrrrrrrrroooooooooooooooooooooo");
				brack_down.active = false;
				brack.active = true;
			}
			else
			{
				brack.active = false;
				brack_down.active = true;
			}
			// A touch sets a flag only while held still over that texture. Any Ended touch clears
			// it, wherever it lifts, because that branch checks only that the down texture is not
			// null.
			Touch[] touches = Input.touches;
			for (int i = 0; i < touches.Length; i++)
			{
				if (touches[i].phase == TouchPhase.Stationary && gass.HitTest(touches[i].position))
				{
					gass_bool = true;
				}
				else if (touches[i].phase == TouchPhase.Ended && gass_down != null)
				{
					gass_bool = false;
				}
				if (touches[i].phase == TouchPhase.Stationary && brack.HitTest(touches[i].position))
				{
					brack_bool = true;
				}
				else if (touches[i].phase == TouchPhase.Ended && brack_down != null)
				{
					brack_bool = false;
				}
			}
		}
		else
		{
			gass_bool = false;
			brack_bool = false;
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			if (!l3_timer.progressbar)
			{
				l3_particlesystem.particle = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
