/*
 * On contact with polySurface74 or polySurface79, the attached rigidbody is frozen on every axis
 * and the object named obj1 is switched off. Either name alone triggers the same steps.
 */
using UnityEngine;

public class l3_obj1_col : MonoBehaviour {

	public GameObject obj1;
	// Use this for initialization
	void Start () 
	{
		// Looked up once. GameObject.Find sees only active objects, so obj1 must be active when
		// the scene starts.
		obj1 = GameObject.Find("obj1");

	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	void OnCollisionEnter(Collision col)
	{
		
				if (col.gameObject.name == "polySurface74")
				{
			
					Debug.Log("Nazimaaaa...velko11111111111111111111111111111111111111111111111111111111111111111111..");
					rigidbody.constraints = RigidbodyConstraints.FreezeAll;
					obj1.active =false;
				}
				
				if (col.gameObject.name == "polySurface79")
				{
					
					Debug.Log("Nazimaaaa...velko11111111111111111111111111111111111111111111111111111111111111111111..");
					rigidbody.constraints = RigidbodyConstraints.FreezeAll;
					obj1.active =false;
				}
	
	
		
	}
}
