/*
 * Drives a car body each frame from shared flags. While the static fall flag is set, it slides the
 * object named plane11 left and up. It spins the four wheel models by the wheel script's
 * tyre_control value. It switches the rigidbody between a constrained drive mode and a full freeze
 * when back_block is raised. Start must run first because it finds the scene objects by name, and
 * other scripts clear fall and set back_block through collisions.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_car_controll_script : MonoBehaviour
{
	public GameObject plane;
	public GameObject polySurface11;
	public GameObject polySurface22;
	public GameObject polySurface33;
	public GameObject polySurface44;
	[NonSerialized]
	public static bool fall;
	[NonSerialized]
	public static bool freez;
	public GameObject WheelFLt;
	public GameObject WheelFRt;
	public GameObject WheelRLt;
	public GameObject WheelRRt;
	public float drag_value;
	public float tyre;
	public WheelScriptAndroid1 WheelScriptAndroid1;
	
	public l2_car_controll_script ()
	{
	}
	
	public virtual void  Start ()
	{
		this.WheelScriptAndroid1 = (WheelScriptAndroid1) this.transform.root.gameObject.GetComponent("WheelScriptAndroid1");
		this.plane = GameObject.Find("plane11");
		this.polySurface11 = GameObject.Find("polySurface11");
		this.polySurface22 = GameObject.Find("polySurface22");
		this.polySurface33 = GameObject.Find("polySurface33");
		this.polySurface44 = GameObject.Find("polySurface44");
		this.WheelFLt = GameObject.Find("WheelFLt");
		this.WheelFRt = GameObject.Find("WheelFRt");
		this.WheelRLt = GameObject.Find("WheelRLt");
		this.WheelRRt = GameObject.Find("WheelRRt");
		this.drag_value = 10F;
		this.rigidbody.drag = this.drag_value;
		// fall stays true until l2_collision clears it on contact with Cube_col.
		l2_car_controll_script.fall = true;
		l2_car_controll_script.freez = false;
	}
	
	public virtual void  Update ()
	{
		Debug.Log("Velin..........................................................." +  l2_car_controll_script.freez);
		if (l2_car_controll_script.freez)
			Debug.Log("Velin...........................123................................" +  l2_car_controll_script.freez);
		if (l2_car_controll_script.fall)
		{
			// These are per-frame steps, so the speed depends on frame rate: 60 frames move the
			// plane 12 left and 5.4 up.
			this.plane.transform.position = new Vector3(this.plane.transform.position.x - 0.2F, this.plane.transform.position.y, this.plane.transform.position.z);
			this.plane.transform.position = new Vector3(this.plane.transform.position.x, this.plane.transform.position.y + 0.09F, this.plane.transform.position.z);
		}
		this.tyre = WheelScriptAndroid1.tyre_control;
		// Drag is restored to drag_value every frame before the blocked branch can raise it, so it
		// drops back to 10 as soon as back_block clears.
		this.rigidbody.drag = this.drag_value;
		// Left and right wheels turn with opposite signs about x.
		this.WheelFLt.transform.Rotate(- this.tyre, 0, 0);
		this.WheelFRt.transform.Rotate(this.tyre, 0, 0);
		this.WheelRLt.transform.Rotate(- this.tyre, 0, 0);
		this.WheelRRt.transform.Rotate(this.tyre, 0, 0);
		// When unblocked, the body moves only in x and y and rotates only about z; when blocked,
		// all motion is frozen and drag is 50.
		if(!WheelScriptAndroid1.back_block)
			this.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		else
		{
			this.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
			this.rigidbody.drag = 50F;
		}
	}
	
	public virtual void  Main ()
	{
	}
}
