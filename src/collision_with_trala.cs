/*
 * Copies contact with stop_point into back_block on this GameObject's WheelScriptAndroid, which
 * car_controll_script reads to freeze the car.
 */
using UnityEngine;
using System;

[Serializable]
public class collision_with_trala : MonoBehaviour {
	
	public WheelScriptAndroid WheelScriptAndroid;
	
	// Use this for initialization
	public  virtual void Start (){
		WheelScriptAndroid = ( WheelScriptAndroid)this.gameObject.GetComponent("WheelScriptAndroid");
	}
	
	// Update is called once per frame
	public  virtual void Update () {
	}
	
	public  virtual void OnCollisionEnter ( Collision collisionInfo   ){
		if (  collisionInfo.gameObject.name ==  "stop_point" )
		{
			WheelScriptAndroid.back_block = true;
		}
	}
	
	/// <summary>
	/// Stay sets the flag again every physics step, so it returns to true even if it is cleared
	/// elsewhere while contact lasts.
	/// </summary>
	public  virtual void OnCollisionStay (  Collision collisionInfo   ){
		if (  collisionInfo.gameObject.name == "stop_point" )
		{
			WheelScriptAndroid.back_block = true;
		}
	}
	
	public  virtual void OnCollisionExit (  Collision collisionInfo   ){
		if (  collisionInfo.gameObject.name == "stop_point" )
		{
					WheelScriptAndroid.back_block = false;
		}
	}
	
	
	public virtual void Main () {}
}
