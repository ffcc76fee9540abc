/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj7
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj7_col : MonoBehaviour {

	public GameObject obj7;
	public  virtual void Start () {
		obj7 = GameObject.Find("obj7");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj7.active = false;
		}
	}

	public virtual void Main () {}
}
