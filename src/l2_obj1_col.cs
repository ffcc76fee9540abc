/*
 * When this body hits polySurface74, polySurface76 or polySurface79, it locks all position and
 * rotation of its own rigidbody. It also deactivates obj1, which Start finds by name. l2_game_over
 * reacts to the same three names, and l2_collisionss also deactivates obj1 when it touches it.
 * Both scripts act on whatever object is named obj1 at the time.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_obj1_col : MonoBehaviour
{
	public GameObject obj1;
	
	public l2_obj1_col ()
	{
	}
	
	public virtual void  Start ()
	{
		this.obj1 = GameObject.Find("obj1");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "polySurface74")
		{
			Debug.Log("Velinaaaa...velin11111111111111111111111111111111111111111111111111111111111111111111..");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj1.active = false;
		}
		if (col.gameObject.name == "polySurface76")
		{
			Debug.Log("Velinaaaa...velin11111111111111111111111111111111111111111111111111111111111111111111..");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj1.active = false;
		}
		if (col.gameObject.name == "polySurface79")
		{
			Debug.Log("Velinaaaa...velin11111111111111111111111111111111111111111111111111111111111111111111..");
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.obj1.active = false;
		}
	}
	
	public virtual void  Main ()
	{
	}
}
