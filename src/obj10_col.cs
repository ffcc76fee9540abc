/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj10
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj10_col : MonoBehaviour {

	public GameObject obj10;
	public  virtual void Start () {
		obj10 = GameObject.Find("obj10");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj10.active = false;
		}
	}

	public virtual void Main () {}
}
