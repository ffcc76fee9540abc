/*
 * Watches for contact with polySurface74, polySurface76 or polySurface79, the names l2_game_over
 * also reacts to. On a match it freezes every axis of its own rigidbody and deactivates obj4,
 * which Start looks up by name. The branches are identical.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_obj4_col : MonoBehaviour
{
	public GameObject obj4;
	
	public l2_obj4_col ()
	{
	}
	
	public virtual void  Start ()
	{
		this.obj4 = GameObject.Find("obj4");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "polySurface74")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj4.active = false;
		}
		if (col.gameObject.name == "polySurface76")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj4.active = false;
		}
		if (col.gameObject.name == "polySurface79")
		{
			Debug.Log("Velinaaaa.....");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj4.active = false;
		}
	}
	
	public virtual void  Main ()
	{
	}
}
