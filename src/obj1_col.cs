/*
 * When polySurface20 touches this object, freezes its rigidbody completely and deactivates the
 * obj1 object looked up by name in Start, so it stops being drawn.
 */
using UnityEngine;

using System;
[Serializable]
public class obj1_col : MonoBehaviour {

	public GameObject obj1;
	public  virtual void Start () {
		obj1 = GameObject.Find("obj1");
	}
	
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "polySurface20" ){
			Debug.Log ("Nazimaaaa...kiri11111111111111111111111111111111111111111111111111111111111111111111..");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj1.active = false;
		}
	}

	public virtual void Main () {}
}
