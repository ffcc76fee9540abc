/*
 * When its rigidbody touches polySurface74, polySurface76 or polySurface79, this freezes that
 * rigidbody and deactivates obj9, which was looked up by name in Start.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_obj9_col : MonoBehaviour
{
	public virtual void Start()
	{
		obj9 = GameObject.Find("obj9");
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "polySurface74")
		{
			UnityEngine.Debug.Log("Nazimaaaa.....");
			// Only these three names react; every other collision leaves the body and obj9
			// unchanged.
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj9.active = false;
		}
		if (col.gameObject.name == "polySurface76")
		{
			UnityEngine.Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj9.active = false;
		}
		if (col.gameObject.name == "polySurface79")
		{
			UnityEngine.Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj9.active = false;
		}
	}

	public virtual void Main()
	{
	}

	public l2_obj9_col()
	{
	}

	public GameObject obj9;
}
