/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj4
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj4_col : MonoBehaviour {

	public GameObject obj4;
	public  virtual void Start () {
		obj4 = GameObject.Find("obj4");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj4.active = false;
		}
	}

	public virtual void Main () {}
}
