/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj5
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj5_col : MonoBehaviour {

	public GameObject obj5;
	public  virtual void Start () {
		obj5 = GameObject.Find("obj5");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj5.active = false;
		}
	}

	public virtual void Main () {}
}
