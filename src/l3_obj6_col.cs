/*
 * A collision with polySurface74 or polySurface79 locks the rigidbody of this object and
 * deactivates the object named obj6, which is fetched by name at Start.
 */
using UnityEngine;

public class l3_obj6_col : MonoBehaviour {
	public GameObject obj6;
	// Use this for initialization
	void Start () 
	{
		// A null result here, when no active obj6 exists, makes the collision branch throw.
		obj6 = GameObject.Find("obj6");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		void OnCollisionEnter(Collision col)
	{
		
		if (col.gameObject.name == "polySurface74")
		{
			
			Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj6.active =false;
		}
		
		
		if (col.gameObject.name == "polySurface79")
		{
			
			Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj6.active =false;
		}
		
		
		
		
		
	}
}
