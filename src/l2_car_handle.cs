/*
 * Reads touches on two on-screen textures to drive a vehicle with wheel colliders. Holding the gas
 * texture sets a fixed motor input and starts a per-frame ramp that raises a speed factor in
 * steps. The product of the input and the factor becomes motor torque on two wheel colliders and
 * the spin of four wheel models. Holding the brake texture applies brake torque to two other
 * colliders, ending a touch clears that state, and OnGUI shows readouts while a control is held.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_car_handle : MonoBehaviour
{
	public WheelCollider pTorus33;
	public WheelCollider pTorus55;
	public WheelCollider pTorus44;
	public WheelCollider pTorus11;
	public bool speed_up_bool;
	public GUITexture gass;
	public GUITexture brack;
	public int motorInputTouch;
	public float brakePower;
	public float speed_up;
	public float[] GearRatio;
	public int CurrentGear;
	public float EngineTorque;
	public float MaxEngineRPM;
	public float MinEngineRPM;
	private float EngineRPM;
	public GameObject pTorus1;
	public GameObject pTorus4;
	public GameObject pTorus3;
	public GameObject pTorus5;
	public float f_move_speed;
	public float speed;
	public float Traxis;
	public float Turning;
	public bool fff;
	
	public l2_car_handle ()
	{
		this.brakePower = 200;
		this.EngineTorque = 230;
		this.MaxEngineRPM = 3000;
		this.MinEngineRPM = 1000;
	}
	
	public virtual void  Start ()
	{
		this.speed_up_bool = false;
		this.speed_up = 0;
		this.pTorus1 = GameObject.Find("pTorus1");
		this.pTorus4 = GameObject.Find("pTorus4");
		this.pTorus3 = GameObject.Find("pTorus3");
		this.pTorus5 = GameObject.Find("pTorus5");
		this.speed = 50;
		this.Traxis = 20;
		this.Turning = 20;
		this.f_move_speed = 0;
		// Moves the centre of mass 0.75 down and 0.25 along z from the value the rigidbody
		// computed.
		this.rigidbody.centerOfMass = this.rigidbody.centerOfMass + new Vector3(0, - 0.75F, 0.25F);
		this.GearRatio = new float[10];
		this.fff = false;
	}
	
	public virtual void  Awake ()
	{
	}
	
	public virtual void  Update ()
	{
		// This fixed motor input is applied while the gas texture is held.
		float input = 50;
		if (this.speed_up_bool)
		{
			// speed_up counts frames while gas is held, and each band of ten sets f_move_speed:
			// counts 1 to 9 give 0.005, 11 to 19 give 0.01, and so on up to 91 to 99, which give
			// 0.09. Exact multiples of ten match no band and keep the last value, and past 100 it
			// stays at 0.09. After 25 frames f_move_speed is 0.02, giving a torque of 0.02 × 50 =
			// 1.
			this.speed_up += 1;
			if (!(this.speed_up <= 0) && !(this.speed_up >= 10))
				this.f_move_speed = 0.005F;
			if (!(this.speed_up <= 10) && !(this.speed_up >= 20))
				this.f_move_speed = 0.01F;
			if (!(this.speed_up <= 20) && !(this.speed_up >= 30))
				this.f_move_speed = 0.02F;
			if (!(this.speed_up <= 30) && !(this.speed_up >= 40))
				this.f_move_speed = 0.03F;
			if (!(this.speed_up <= 40) && !(this.speed_up >= 50))
				this.f_move_speed = 0.04F;
			if (!(this.speed_up <= 50) && !(this.speed_up >= 60))
				this.f_move_speed = 0.05F;
			if (!(this.speed_up <= 60) && !(this.speed_up >= 70))
				this.f_move_speed = 0.06F;
			if (!(this.speed_up <= 70) && !(this.speed_up >= 80))
				this.f_move_speed = 0.07F;
			if (!(this.speed_up <= 80) && !(this.speed_up >= 90))
				this.f_move_speed = 0.08F;
			if (!(this.speed_up <= 90) && !(this.speed_up >= 100))
				this.f_move_speed = 0.09F;
		}
		{
			int i = 0;
			Touch[] touches = Input.touches;
			for (; i < touches.Length; ++ i)
			{
				Touch touch = touches[i];
				// Only a Stationary touch presses the control, so a touch does nothing during its
				// first frame, which is in the Began phase.
				if (touch.phase == TouchPhase.Stationary && this.gass.HitTest(touch.position))
				{
					this.fff = true;
					this.speed_up_bool = true;
					this.motorInputTouch = (int) input;
				}
				else
					if (touch.phase == TouchPhase.Ended && (object)(this.gass) != null)
				{
					this.fff = false;
					this.motorInputTouch = 0;
					this.speed_up = 0;
					this.speed_up_bool = false;
				}
				if (touch.phase == TouchPhase.Stationary && this.brack.HitTest(touch.position))
				{
					this.fff = true;
					this.brakePower = 50;
					// Brake torque goes to pTorus11 and pTorus44 only, and is cleared when brakePower
					// drops to 0.
					this.pTorus11.brakeTorque = this.brakePower;
					this.pTorus44.brakeTorque = this.brakePower;
				}
				else
					if (touch.phase == TouchPhase.Ended && (object)(this.brack) != null)
				{
					this.fff = false;
					this.brakePower = 0;
					this.pTorus11.brakeTorque = this.brakePower;
					this.pTorus44.brakeTorque = this.brakePower;
				}
			}
		}
		// f_move_speed is not reset on release, but motorInputTouch is 0 then, so torque and wheel
		// spin fall to zero.
		this.pTorus33.motorTorque = this.f_move_speed * this.motorInputTouch;
		this.pTorus55.motorTorque = this.f_move_speed * this.motorInputTouch;
		// The wheel models turn about z by the same value, in degrees, every frame.
		this.pTorus1.transform.Rotate(0, 0, this.f_move_speed * this.motorInputTouch);
		this.pTorus3.transform.Rotate(0, 0, this.f_move_speed * this.motorInputTouch);
		this.pTorus4.transform.Rotate(0, 0, this.f_move_speed * this.motorInputTouch);
		this.pTorus5.transform.Rotate(0, 0, this.f_move_speed * this.motorInputTouch);
	}
	
	public virtual void  OnGUI ()
	{
		if (this.fff)
		{
			// Both buttons start at the top-left corner, so the larger second one covers the
			// first.
			GUI.Button(new Rect(0, 0, 100, 50), "hello" + " " + (this.f_move_speed * this.motorInputTouch));
			GUI.Button(new Rect(0, 0, 200, 100), "spe" + " " + this.brakePower + " " + this.speed_up_bool);
		}
	}
	
	public virtual void  Main ()
	{
	}
}
