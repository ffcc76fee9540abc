/*
 * Copies contact with the object named stop_point into the wheel script's back_block flag. The
 * flag is set true on enter and on every stay frame, and false on exit. l2_car_controll_script
 * reads it to freeze the car, and Start takes the wheel script from this same GameObject.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_collision_with_trala : MonoBehaviour
{
	public WheelScriptAndroid1 WheelScriptAndroid1;
	
	public l2_collision_with_trala ()
	{
	}
	
	public virtual void  Start ()
	{
		this.WheelScriptAndroid1 = (WheelScriptAndroid1) this.gameObject.GetComponent("WheelScriptAndroid1");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
			WheelScriptAndroid1.back_block = true;
	}
	
	public virtual void  OnCollisionStay (Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
			WheelScriptAndroid1.back_block = true;
	}
	
	public virtual void  OnCollisionExit (Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
			WheelScriptAndroid1.back_block = false;
	}
	
	public virtual void  Main ()
	{
	}
}
