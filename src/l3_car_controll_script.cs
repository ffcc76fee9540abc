/*
 * Drives the player car's wheel models and rigidbody limits from the WheelScriptAndroid2 on the
 * root object. Start finds the scene objects by name, sets drag to 10 and sets fall. While fall
 * stays set, each Update moves plane11 by -0.2 in x and +0.09 in y. Each frame the four wheel
 * models spin by tyre_control, with opposite signs on the left and right. The rigidbody is locked
 * in z position and in x and y rotation, or fully frozen with drag 50 while back_block is set.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_car_controll_script : MonoBehaviour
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

	public WheelScriptAndroid2 WheelScriptAndroid2;

	public virtual void Start()
	{
		WheelScriptAndroid2 = (WheelScriptAndroid2)transform.root.gameObject.GetComponent("WheelScriptAndroid2");
		plane = GameObject.Find("plane11");
		polySurface11 = GameObject.Find("polySurface11");
		polySurface22 = GameObject.Find("polySurface22");
		polySurface33 = GameObject.Find("polySurface33");
		polySurface44 = GameObject.Find("polySurface44");
		WheelFLt = GameObject.Find("WheelFLt");
		WheelFRt = GameObject.Find("WheelFRt");
		WheelRLt = GameObject.Find("WheelRLt");
		WheelRRt = GameObject.Find("WheelRRt");
		drag_value = 10f;
		rigidbody.drag = drag_value;
		fall = true;
		freez = false;
	}

	public virtual void Update()
	{
		Debug.Log("Kiro..........................................................." + freez);
		if (freez)
		{
			Debug.Log("Kiro...........................123................................" + freez);
		}
		// fall is cleared by l3_collision when the car hits Cube_col, which also destroys plane11.
		// replay3 clears it as well.
		if (fall)
		{
			Vector3 position = plane.transform.position;
			position.x = plane.transform.position.x - 0.2f;
			plane.transform.position = position;
			position = plane.transform.position;
			position.y = plane.transform.position.y + 0.09f;
			plane.transform.position = position;
		}
		tyre = WheelScriptAndroid2.tyre_control;
		// Drag is reapplied from drag_value every frame. This undoes the 50 set below as soon as
		// back_block clears.
		rigidbody.drag = drag_value;
		WheelFLt.transform.Rotate(-tyre, 0f, 0f);
		WheelFRt.transform.Rotate(tyre, 0f, 0f);
		WheelRLt.transform.Rotate(-tyre, 0f, 0f);
		WheelRRt.transform.Rotate(tyre, 0f, 0f);
		if (!WheelScriptAndroid2.back_block)
		{
			rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			return;
		}
		rigidbody.constraints = RigidbodyConstraints.FreezeAll;
		rigidbody.drag = 50f;
	}

	public virtual void Main()
	{
	}
}
