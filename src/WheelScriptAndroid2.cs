/*
 * Drives one wheel collider each frame from the static gas and brake flags on l3_GUI_btn. Gas
 * applies forward torque, and releasing both pedals lets the car coast while drag on
 * l3_car_controll_script rises in steps. Holding the brake brakes the wheel until it stops and
 * then drives it backward. The rounded currentSpeed from CalculateSpeed picks the engine sound
 * flag, the suspension target and normal or slip stiffness. Start must run first, because it
 * caches the collider and controller components and records the stock stiffness.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("CarPhys/Scripts/Wheel Script")]
public class WheelScriptAndroid2 : MonoBehaviour
{
	public virtual void Start()
	{
		back_block = false;
		car = GameObject.Find("dineshki gadi");
		riverce_bool = false;
		car_stay_float = 0;
		// This replaces any inspector value, so with the default acceleration of 0.7 the motor
		// torque is 20 × 0.7 = 14.
		maxTorque = 20;
		wheelCollider = (WheelCollider)gameObject.GetComponent(typeof(WheelCollider));
		carScript = (l3_car_controll_script)transform.root.gameObject.GetComponent("l3_car_controll_script");
		GUI_btn = (l3_GUI_btn)transform.root.gameObject.GetComponent("l3_GUI_btn");
		SetValues();
	}

	public virtual void SetValues()
	{
		// These are the stiffness values set in the editor before any code changes them;
		// SetRearSlip and SetFrontSlip restore them when the wheel stops slipping.
		myForwardFriction = wheelCollider.forwardFriction.stiffness;
		mySidewayFriction = wheelCollider.sidewaysFriction.stiffness;
		slipForwardFriction = 0.05f;
		slipSidewayFriction = 0.085f;
	}

	public virtual void Update()
	{
		// This is the number of degrees the wheel turns this frame: rpm / 60 × 360 × frame time,
		// so 120 rpm at 0.02 s gives 14.4. The field is static, so with several wheels it holds
		// the value of whichever wheel updated last.
		tyre_control = wheelCollider.rpm / 60 * 360 * Time.deltaTime;
		// ReverseSlip runs before CalculateSpeed, so it judges direction by the speed from the
		// previous frame.
		ReverseSlip();
		CalculateSpeed();
		if (l3_GUI_btn.gass_bool)
		{
			// Pressing gas restarts the coasting counter, so the next coast begins again below the
			// first drag step.
			back_block = false;
			carScript.drag_value = 0.001f;
			car_stay_float = 0;
			TorqueControle();
		}
		else if (!l3_GUI_btn.brack_bool)
		{
			TorqueControle_speed_down();
		}
		if (l3_GUI_btn.brack_bool)
		{
			if (!back_block)
			{
				carScript.drag_value = 5f;
				HandBrake();
			}
			else
			{
				carScript.drag_value = 50f;
			}
		}
		else if (!back_block)
		{
			// With the brake released, HandBrake takes its release path. Clearing riverce_bool
			// makes the next brake press brake before it reverses.
			HandBrake();
			riverce_bool = false;
		}
		else
		{
			carScript.drag_value = 50f;
		}
		// Each band is an open interval: (0,5) stop, (5,35) slow, (35,65) medium and (65,100)
		// high. Each band sets one flag true and the other five false. Because speed is rounded,
		// exactly 0, 5, 35, 65, 100 or anything beyond 100 matches no band, and the flags keep
		// their last state. These checks run after HandBrake, so a speed inside any band replaces
		// the brake flag HandBrake set this frame.
		if (!(currentSpeed <= 0) && !(currentSpeed >= 5))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = true;
		}
		if (!(currentSpeed <= 5) && !(currentSpeed >= 35))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = true;
		}
		if (!(currentSpeed <= 35) && !(currentSpeed >= 65))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = true;
		}
		if (!(currentSpeed <= 65) && !(currentSpeed >= 100))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = true;
		}
		// The same bands are mirrored for reverse: (-5,0) stop, (-35,-5) slow, (-65,-35) medium
		// and (-100,-65) high.
		if (!(currentSpeed >= 0) && !(currentSpeed <= -5))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = true;
		}
		if (!(currentSpeed >= -5) && !(currentSpeed <= -35))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = true;
		}
		if (!(currentSpeed >= -35) && !(currentSpeed <= -65))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = true;
		}
		if (!(currentSpeed >= -65) && !(currentSpeed <= -100))
		{
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = true;
		}
		// Forward speeds strictly between 0 and 60 set the suspension target to -2, and every
		// other speed sets it to 0. JointSpring is a struct, so it is copied, edited and assigned
		// back.
		if (!(currentSpeed <= 0) && !(currentSpeed >= 60))
		{
			JointSpring spring = wheelCollider.suspensionSpring;
			spring.targetPosition = -2;
			wheelCollider.suspensionSpring = spring;
		}
		else
		{
			JointSpring spring = wheelCollider.suspensionSpring;
			spring.targetPosition = 0;
			wheelCollider.suspensionSpring = spring;
		}
	}

	public virtual void TorqueControle()
	{
		wheelCollider.motorTorque = maxTorque * acceleration;
		UnityEngine.Debug.Log("car speed *****************" + " " + (maxTorque * acceleration) + " ");
	}

	public virtual void CalculateSpeed()
	{
		// For example, radius 0.5 at 300 rpm gives 6 × 0.5 × 300 × 60 / 1000 = 54. The sign
		// follows rpm, so rolling backward gives a negative speed.
		currentSpeed = 6 * wheelCollider.radius * wheelCollider.rpm * 60 / 1000;
		currentSpeed = Mathf.Round(currentSpeed);
		UnityEngine.Debug.Log("car real speed" + " " + currentSpeed);
	}

	public virtual void TorqueControle_speed_down()
	{
		wheelCollider.motorTorque = 0;
		// This counts frames rather than seconds, so the drag steps arrive sooner at higher frame
		// rates.
		car_stay_float += 1;
		UnityEngine.Debug.Log("car speed ********Soldenia*********&&&&&&&&&&&&" + " " + car_stay_float + " ");
		// Drag follows the frame count: 51–69 gives 0.01, 71–89 gives 0.1, 91–109 gives 0.5 and
		// 111–129 gives 5.5. Counts up to 50, exactly 70, 90, 110 or 130, and anything above 130
		// keep the previous drag.
		if (!(car_stay_float <= 50) && !(car_stay_float >= 70))
		{
			carScript.drag_value = 0.01f;
		}
		if (!(car_stay_float <= 70) && !(car_stay_float >= 90))
		{
			carScript.drag_value = 0.1f;
		}
		if (!(car_stay_float <= 90) && !(car_stay_float >= 110))
		{
			carScript.drag_value = 0.5f;
		}
		if (!(car_stay_float <= 110) && !(car_stay_float >= 130))
		{
			carScript.drag_value = 5.5f;
		}
	}

	public virtual void HandBrake()
	{
		if (l3_GUI_btn.brack_bool)
		{
			if (!riverce_bool)
			{
				l3_audio_with_fire_sound.fire_audio_bool = false;
				l3_audio_with_stop_sound.stop_audio_bool = false;
				l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
				l3_audio_with_brake_sound.brake_audio_bool = true;
				// Above a rounded speed of 1, the rear wheels get slip stiffness. At 0 or below,
				// riverce_bool is set. A speed of exactly 1 does neither and only brakes.
				if (!(currentSpeed <= 1))
				{
					SetRearSlip(slipForwardFriction, slipSidewayFriction);
				}
				else if (!(currentSpeed > 0))
				{
					riverce_bool = true;
				}
				WheelFrictionCurve curve = wheelCollider.sidewaysFriction;
				// While braking, the sideways extremum is lowered to 300 and maxBrakeTorque (100
				// by default) is applied with no motor torque.
				curve.extremumValue = 300;
				wheelCollider.sidewaysFriction = curve;
				wheelCollider.brakeTorque = maxBrakeTorque;
				wheelCollider.motorTorque = 0;
			}
			// This check runs after the braking block, so on the frame riverce_bool turns on the
			// wheel switches at once to reverse drive, with the brake released and stock stiffness
			// restored.
			if (riverce_bool)
			{
				WheelFrictionCurve curve = wheelCollider.sidewaysFriction;
				curve.extremumValue = 10000;
				wheelCollider.sidewaysFriction = curve;
				wheelCollider.brakeTorque = 0;
				SetRearSlip(myForwardFriction, mySidewayFriction);
				TorqueControle_brack_press();
			}
		}
		else
		{
			WheelFrictionCurve curve = wheelCollider.sidewaysFriction;
			curve.extremumValue = 10000;
			wheelCollider.sidewaysFriction = curve;
			wheelCollider.brakeTorque = 0;
			SetRearSlip(myForwardFriction, mySidewayFriction);
		}
	}

	public virtual void TorqueControle_brack_press()
	{
		if (!back_block)
		{
			carScript.drag_value = 0;
			// With the values set in Start this is -14; the log prints the value without its sign.
			wheelCollider.motorTorque = -maxTorque * acceleration;
			UnityEngine.Debug.Log("car speed *****************" + " " + (maxTorque * acceleration) + " ");
		}
		else
		{
			carScript.drag_value = 50f;
		}
	}

	public virtual void ReverseSlip()
	{
		// Steer wheels keep stock stiffness at zero or forward speed and take the slip values
		// while currentSpeed is negative.
		if (currentSpeed >= 0)
		{
			SetFrontSlip(myForwardFriction, mySidewayFriction);
		}
		else
		{
			SetFrontSlip(slipForwardFriction, slipSidewayFriction);
		}
	}

	public virtual void SetRearSlip(float currentForwardFriction, float currentSidewayFriction)
	{
		// Only Motor wheels, or SteerAndMotor wheels while the brake is not held, are changed. The
		// friction curves are structs, so each is copied, edited and written back.
		if (typeOfWheel == wheelTypes2.Motor || (typeOfWheel == wheelTypes2.SteerAndMotor && !l3_GUI_btn.brack_bool))
		{
			WheelFrictionCurve frictionCurve = wheelCollider.forwardFriction;
			frictionCurve.stiffness = currentForwardFriction;
			wheelCollider.forwardFriction = frictionCurve;
			WheelFrictionCurve sidewaysFrictionCurve = wheelCollider.sidewaysFriction;
			sidewaysFrictionCurve.stiffness = currentSidewayFriction;
			wheelCollider.sidewaysFriction = sidewaysFrictionCurve;
		}
	}

	public virtual void SetFrontSlip(float currentForwardFriction, float currentSidewayFriction)
	{
		if (typeOfWheel == wheelTypes2.Steer || (typeOfWheel == wheelTypes2.SteerAndMotor && !l3_GUI_btn.brack_bool))
		{
			WheelFrictionCurve frictionCurve = wheelCollider.forwardFriction;
			frictionCurve.stiffness = currentForwardFriction;
			wheelCollider.forwardFriction = frictionCurve;
			WheelFrictionCurve sidewaysFrictionCurve = wheelCollider.sidewaysFriction;
			sidewaysFrictionCurve.stiffness = currentSidewayFriction;
			wheelCollider.sidewaysFriction = sidewaysFrictionCurve;
		}
	}

	public virtual void Main()
	{
	}

	public WheelScriptAndroid2()
	{
		acceleration = 0.7f;
		maxBrakeTorque = 100;
	}

	public float acceleration;
	[NonSerialized()]
	public static float tyre_control;
	/// <summary>
	/// This flag is shared by every wheel. While it is set, braking skips HandBrake, and both
	/// braking and releasing hold drag at 50. Start and pressing gas clear it.
	/// </summary>
	[NonSerialized()]
	public static bool back_block;
	public wheelTypes2 typeOfWheel;
	public bool handBreakable;
	public bool invertSteer;
	public Transform wheelTransform;
	private float speedFactor;
	private WheelCollider wheelCollider;
	private l3_car_controll_script carScript;
	private float mySidewayFriction;
	private float myForwardFriction;
	private float slipSidewayFriction;
	private float slipForwardFriction;
	public float maxBrakeTorque;
	public int maxTorque;
	public float currentSpeed;
	private l3_GUI_btn GUI_btn;
	public float car_stay_float;
	/// <summary>
	/// This is set once a braked wheel stops. While it and the brake stay on, HandBrake drives the
	/// wheel backward instead of braking.
	/// </summary>
	public bool riverce_bool;
	public GameObject car;
}
