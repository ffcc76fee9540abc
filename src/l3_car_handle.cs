/*
 * Turns touches on the gas and brake textures into wheel-collider torque and spins four wheel
 * models to match. A held gas touch sets motorInputTouch to 50 and starts a per-frame counter,
 * speed_up. The counter's band of ten picks f_move_speed, from 0.005 up to 0.09. pTorus33 and
 * pTorus55 then get f_move_speed times motorInputTouch as motor torque. A held brake touch puts
 * brake torque 50 on pTorus11 and pTorus44. OnGUI shows debug buttons while fff is set.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_car_handle : MonoBehaviour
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

	public l3_car_handle()
	{
		brakePower = 200f;
		EngineTorque = 230f;
		MaxEngineRPM = 3000f;
		MinEngineRPM = 1000f;
	}

	public virtual void Start()
	{
		speed_up_bool = false;
		speed_up = 0f;
		pTorus1 = GameObject.Find("pTorus1");
		pTorus4 = GameObject.Find("pTorus4");
		pTorus3 = GameObject.Find("pTorus3");
		pTorus5 = GameObject.Find("pTorus5");
		speed = 50f;
		Traxis = 20f;
		Turning = 20f;
		f_move_speed = 0f;
		// Moves the computed center of mass down 0.75 and 0.25 along local z, to make the body
		// harder to tip.
		rigidbody.centerOfMass = rigidbody.centerOfMass + new Vector3(0f, -0.75f, 0.25f);
		GearRatio = new float[10];
		fff = false;
	}

	public virtual void Awake()
	{
	}

	public virtual void Update()
	{
		float input = 50f;
		if (speed_up_bool)
		{
			// speed_up counts frames while gas is held. Each band's lower bound is strict, so at
			// exactly 10, 20 and so on f_move_speed keeps the previous band's value. From 100 on
			// it stays 0.09. Example: on frame 25 it is 0.02, so the torque is 0.02 × 50 = 1.
			speed_up += 1f;
			if (speed_up > 0f && !(speed_up >= 10f))
			{
				f_move_speed = 0.005f;
			}
			if (speed_up > 10f && !(speed_up >= 20f))
			{
				f_move_speed = 0.01f;
			}
			if (speed_up > 20f && !(speed_up >= 30f))
			{
				f_move_speed = 0.02f;
			}
			if (speed_up > 30f && !(speed_up >= 40f))
			{
				f_move_speed = 0.03f;
			}
			if (speed_up > 40f && !(speed_up >= 50f))
			{
				f_move_speed = 0.04f;
			}
			if (speed_up > 50f && !(speed_up >= 60f))
			{
				f_move_speed = 0.05f;
			}
			if (speed_up > 60f && !(speed_up >= 70f))
			{
				f_move_speed = 0.06f;
			}
			if (speed_up > 70f && !(speed_up >= 80f))
			{
				f_move_speed = 0.07f;
			}
			if (speed_up > 80f && !(speed_up >= 90f))
			{
				f_move_speed = 0.08f;
			}
			if (speed_up > 90f && !(speed_up >= 100f))
			{
				f_move_speed = 0.09f;
			}
		}
		Touch[] touches = Input.touches;
		for (int i = 0; i < touches.Length; i++)
		{
			if (touches[i].phase == TouchPhase.Stationary && gass.HitTest(touches[i].position))
			{
				fff = true;
				speed_up_bool = true;
				motorInputTouch = (int)input;
			}
			else if (touches[i].phase == TouchPhase.Ended && gass != null)
			{
				fff = false;
				motorInputTouch = 0;
				speed_up = 0f;
				speed_up_bool = false;
			}
			if (touches[i].phase == TouchPhase.Stationary && brack.HitTest(touches[i].position))
			{
				fff = true;
				brakePower = 50f;
				pTorus11.brakeTorque = brakePower;
				pTorus44.brakeTorque = brakePower;
			}
			else if (touches[i].phase == TouchPhase.Ended && brack != null)
			{
				fff = false;
				// Releasing sets brakePower to 0 and takes it off the braked colliders.
				brakePower = 0f;
				pTorus11.brakeTorque = brakePower;
				pTorus44.brakeTorque = brakePower;
			}
		}
		// Torque and the models' z spin both scale with f_move_speed times motorInputTouch, so
		// both are zero while gas is released. The spin is in degrees per frame and does not
		// depend on frame time.
		pTorus33.motorTorque = f_move_speed * motorInputTouch;
		pTorus55.motorTorque = f_move_speed * motorInputTouch;
		pTorus1.transform.Rotate(0f, 0f, f_move_speed * motorInputTouch);
		pTorus3.transform.Rotate(0f, 0f, f_move_speed * motorInputTouch);
		pTorus4.transform.Rotate(0f, 0f, f_move_speed * motorInputTouch);
		pTorus5.transform.Rotate(0f, 0f, f_move_speed * motorInputTouch);
	}

	public virtual void OnGUI()
	{
		if (fff)
		{
			GUI.Button(new Rect(0f, 0f, 100f, 50f), "hello" + " " + (f_move_speed * motorInputTouch));
			GUI.Button(new Rect(0f, 0f, 200f, 100f), "spe" + " " + brakePower + " " + speed_up_bool);
		}
	}

	public virtual void Main()
	{
	}
}
