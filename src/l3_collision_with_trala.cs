using System;
using UnityEngine;

/// <summary>
/// Keeps WheelScriptAndroid2.back_block true while in contact with stop_point and clears it when
/// contact ends.
/// </summary>
[Serializable]
public class l3_collision_with_trala : MonoBehaviour
{
	public WheelScriptAndroid2 WheelScriptAndroid2;

	public virtual void Start()
	{
		// WheelScriptAndroid2 must be on the same object, or the collision handlers throw.
		WheelScriptAndroid2 = (WheelScriptAndroid2)gameObject.GetComponent("WheelScriptAndroid2");
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
		{
			WheelScriptAndroid2.back_block = true;
		}
	}

	/// <summary>
	/// Setting it again on Stay covers contacts that began before this script was enabled.
	/// </summary>
	public virtual void OnCollisionStay(Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
		{
			WheelScriptAndroid2.back_block = true;
		}
	}

	public virtual void OnCollisionExit(Collision collisionInfo)
	{
		if (collisionInfo.gameObject.name == "stop_point")
		{
			WheelScriptAndroid2.back_block = false;
		}
	}

	public virtual void Main()
	{
	}
}
