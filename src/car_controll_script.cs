/*
 * Applies control values from WheelScriptAndroid to the car. Each frame it reads tyre_control and
 * spins the four wheel objects by that angle. While the static fall flag is true, it moves plane11
 * 0.2 left and 0.09 up. back_block picks the constraints: false leaves the car free only in x-y
 * position and z rotation, true freezes everything and raises drag.
 */
using UnityEngine;
using System;

[Serializable]
public class car_controll_script : MonoBehaviour {
	
	public GameObject plane;
	public GameObject polySurface11;
	public GameObject polySurface22;
	public GameObject polySurface33;
	public GameObject polySurface44;
	public static bool fall;
	public static bool freez;

	public GameObject WheelFLt;
	public GameObject WheelFRt;
	public GameObject WheelRLt;
	public GameObject WheelRRt;

	public float drag_value;
	
	public float tyre;
	
	public WheelScriptAndroid WheelScriptAndroid;

	
	// Link to the 'WheelScriptAndroid' controll script //
	public  virtual void Start (){
		// Looks the component up on the root of this hierarchy, so WheelScriptAndroid must sit
		// there; if it is missing the field is null and the reads in Update throw.
		WheelScriptAndroid = ( WheelScriptAndroid)transform.root.gameObject.GetComponent("WheelScriptAndroid");
		plane = GameObject.Find("plane11");
		polySurface11 = GameObject.Find("polySurface11");
		polySurface22 = GameObject.Find("polySurface22");
		polySurface33 = GameObject.Find("polySurface33");
		polySurface44 = GameObject.Find("polySurface44");
		WheelFLt = GameObject.Find("WheelFLt");
		WheelFRt = GameObject.Find("WheelFRt");
		WheelRLt = GameObject.Find("WheelRLt");
		WheelRRt = GameObject.Find("WheelRRt");
		drag_value = 10.0f;
		rigidbody.drag = drag_value;
		// fall starts true, so plane11 moves from the first frame until collision clears it.
		fall = true;
		freez = false;
	}
	
	// Update is called once per frame //
	public  virtual void Update (){
		
		Debug.Log ("Kiri..........................................................."+freez);
		if (freez == true)
			Debug.Log ("Kiri...........................123................................"+freez);
			
		if (fall)
		{
			Vector3 temp;
			
			temp = plane.transform.position;
			temp.x = plane.transform.position.x - 0.2f ;
			
			plane.transform.position = temp ;
			
			
			temp = plane.transform.position;
			temp.y = plane.transform.position.y + 0.09f;
			
			plane.transform.position = temp ;
		}
			
						// Update Script variables //
						tyre  = WheelScriptAndroid.tyre_control;
		// Drag is reset from drag_value every frame before back_block is checked, so the 50 set
		// below holds only within that frame and is set again on each frame that back_block stays
		// true.
		rigidbody.drag = drag_value;


						// Change the car tyres' rotation //
		WheelFLt.transform.Rotate(-tyre, 0, 0);
		// Left and right wheels get opposite signs of the same angle each frame.
		WheelFRt.transform.Rotate(tyre, 0, 0);
		WheelRLt.transform.Rotate(-tyre, 0, 0);
		WheelRRt.transform.Rotate(tyre, 0, 0);
		
		
		if (WheelScriptAndroid.back_block == false)
		{
			rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		}
		
		if (WheelScriptAndroid.back_block == true)
		{
			rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			rigidbody.drag = 50.0f;
		}
	}

	public virtual void Main () {}
}
