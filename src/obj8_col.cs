/*
 * When polySurface20 touches this object, freezes its rigidbody in place and deactivates the obj8
 * object found in Start.
 */
using UnityEngine;
using System;
[Serializable]
public class obj8_col : MonoBehaviour {

	public GameObject obj8;
	public  virtual void Start () {
		obj8 = GameObject.Find("obj8");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj8.active = false;
		}
	}

	public virtual void Main () {}
}
