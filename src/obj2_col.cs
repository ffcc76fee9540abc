/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj2
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj2_col : MonoBehaviour {

	public GameObject obj2;
	public  virtual void Start () {
		obj2 = GameObject.Find("obj2");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj2.active = false;
		}
	}

	public virtual void Main () {}
}
