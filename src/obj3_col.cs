/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj3
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj3_col : MonoBehaviour {

	public GameObject obj3;
	public  virtual void Start () {
		obj3 = GameObject.Find("obj3");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj3.active = false;
		}
	}

	public virtual void Main () {}
}
