/*
 * When this body hits polySurface74, polySurface76 or polySurface79, the same names l2_game_over
 * reacts to, it freezes its own rigidbody. It also deactivates obj10, which Start finds by name.
 * The three branches do the same work, so their order does not matter.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_obj10_col : MonoBehaviour
{
	public GameObject obj10;
	
	public l2_obj10_col ()
	{
	}
	
	public virtual void  Start ()
	{
		this.obj10 = GameObject.Find("obj10");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "polySurface79")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj10.active = false;
		}
		if (col.gameObject.name == "polySurface76")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj10.active = false;
		}
		if (col.gameObject.name == "polySurface74")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj10.active = false;
		}
	}
	
	public virtual void  Main ()
	{
	}
}
