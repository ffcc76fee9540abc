/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj9
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj9_col : MonoBehaviour {

	public GameObject obj9;
	public  virtual void Start () {
		obj9 = GameObject.Find("obj9");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj9.active = false;
		}
	}

	public virtual void Main () {}
}
