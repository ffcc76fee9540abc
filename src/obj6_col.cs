/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj6
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj6_col : MonoBehaviour {

	public GameObject obj6;
	public  virtual void Start () {
		obj6 = GameObject.Find("obj6");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj6.active = false;
		}
	}

	public virtual void Main () {}
}
