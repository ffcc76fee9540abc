/*
 * A collision with polySurface74 or polySurface79 locks the rigidbody of this object and
 * deactivates the object named obj7, which is fetched by name at Start.
 */
using UnityEngine;

public class l3_obj7_col : MonoBehaviour {

	public GameObject obj7;
	// Use this for initialization
	void Start () 
	{
		// A null result here, when no active obj7 exists, makes the collision branch throw.
		obj7 = GameObject.Find("obj7");
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnCollisionEnter(Collision col)
	{
		
		if (col.gameObject.name == "polySurface74")
		{
			
			Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj7.active =false;
		}
		
		
		if (col.gameObject.name == "polySurface79")
		{
			
			Debug.Log("Nazimaaaa.....");
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			obj7.active =false;
		}
		
		
		
		
		
	}
}
