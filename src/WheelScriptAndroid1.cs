/*
 * Drives one wheel of the l2_ truck each frame from the static pedal flags of l2_GUI_btn. Gas
 * applies forward motor torque. Brake applies brake torque, then switches to reverse torque once
 * the truck has stopped. Releasing both pedals lets the truck coast with motor torque off, while
 * drag on the root's l2_car_controll_script rises in steps. Update also derives a rounded speed
 * from the collider's rpm, sets one engine-sound flag per speed band, and lowers the suspension
 * target at low forward speed. Friction stiffness swaps between values read at Start and fixed
 * slip values, and typeOfWheel decides whether the front or rear helper applies them.
 */
using System;
using UnityEngine;
[AddComponentMenu("CarPhys/Scripts/Wheel Script")]
[System.Serializable]
public class WheelScriptAndroid1 : MonoBehaviour {
	public float acceleration = 0.7f;
     /// <summary>
     /// Because this is static, every wheel instance writes it, so it holds the degrees turned in
     /// the last frame by whichever wheel updated last.
     /// </summary>
     [System.NonSerialized] public static float tyre_control;
    /// <summary>
    /// Shared by all wheels. Start and the gas branch clear it, and while it is true the brake and
    /// coast branches hold drag at 50 instead of calling HandBrake.
    /// </summary>
    [System.NonSerialized] public static bool back_block;
	public bool handBreakable = false;
	public bool invertSteer = false;
	public wheelTypes1 typeOfWheel;

	public Transform wheelTransform;

	
	private float speedFactor;
	private WheelCollider wheelCollider;
	private l2_car_controll_script carScript;
	
	/// <summary>
	/// These hold the stiffness the collider had at Start and are restored when slipping ends. The
	/// slip fields below hold the fixed low values used while sliding.
	/// </summary>
	private float mySidewayFriction;
    private float myForwardFriction;
	private float slipSidewayFriction;
    private float slipForwardFriction;
	
	public float maxBrakeTorque = 100;
	public int maxTorque;
	public float currentSpeed;
 	private l2_GUI_btn GUI_btn;
    /// <summary>
    /// Counts frames spent coasting in a row; the gas branch resets it to 0.
    /// </summary>
    public float car_stay_float;
    /// <summary>
    /// HandBrake sets this once a braking truck's speed reaches 0 or below, which turns the held
    /// brake into reverse. It is cleared when the brake is released while back_block is false.
    /// </summary>
    public bool riverce_bool;
    public GameObject car;

	public virtual void Start () {
        back_block = false;
        car = GameObject.Find("dineshki gadi");
        riverce_bool = false;
        car_stay_float = 0;
        // This overrides any inspector value, so forward torque starts as 20 × acceleration, which
        // is 14 at the default 0.7.
        maxTorque = 20;
		wheelCollider = (WheelCollider)gameObject.GetComponent(typeof(WheelCollider));
		// Looked up on the root object, which in the built level is the truck that parents all
		// four wheels. carScript must be present there, because every branch of Update that sets
		// drag dereferences it.
		carScript = ((l2_car_controll_script)transform.root.gameObject.GetComponent("l2_car_controll_script"));
        GUI_btn = ((l2_GUI_btn)transform.root.gameObject.GetComponent("l2_GUI_btn"));
		// This must come after the collider lookup, because it copies that collider's stiffness.
		SetValues();
	}
	
	
	
	public virtual void SetValues () {
		myForwardFriction = wheelCollider.forwardFriction.stiffness;
		mySidewayFriction = wheelCollider.sidewaysFriction.stiffness;
				
		slipForwardFriction = 0.05f;
		slipSidewayFriction = 0.085f;
	}
	
	
	public virtual void Update () {
        // rpm / 60 gives turns per second, × 360 gives degrees per second, × frame time gives
        // degrees this frame. At 100 rpm and 0.02 s that is 600 × 0.02 = 12 degrees.
        tyre_control = (wheelCollider.rpm / 60 * 360) * Time.deltaTime;

        // ReverseSlip runs before CalculateSpeed, so it sees the previous frame's speed.
        ReverseSlip();
        CalculateSpeed();
	
        // Gas clears back_block, nearly removes drag, restarts the coast count and applies forward
        // torque. Brake may still be handled below in the same frame.
        if(l2_GUI_btn.gass_bool)
		{
			back_block = false;
             carScript.drag_value = 0.001f;
          
            car_stay_float = 0;
            TorqueControle();

        }else
        {
			// The truck coasts only when neither pedal is held.
			if(!l2_GUI_btn.brack_bool){
				TorqueControle_speed_down();
			}
        }

        // With the brake held and back_block false, drag is set to 5 and HandBrake brakes or
        // reverses. With back_block true, drag is pinned at 50.
        if(l2_GUI_btn.brack_bool)
        {
			if(!back_block){
            carScript.drag_value = 5;
          	HandBrake();
			}else{
			carScript.drag_value = 50;
			}
        }
        else
        {
			// With the brake released, HandBrake takes its release path and restores friction, and
			// the reverse latch is cleared.
			if(!back_block){
					HandBrake();
          
            riverce_bool = false;
				}else{
					carScript.drag_value = 50;
			}
         
        }

		// Each band is an open interval: (0,5) stop, (5,35) slow, (35,65) medium, (65,100) high,
		// mirrored below for negative speed. Exactly 0, ±5, ±35 or ±65, and anything at or beyond
		// ±100, match no band and leave the previous frame's flags in place. For example, speed 14
		// sets only slowspeed.
		if (!(currentSpeed <= 0) && !(currentSpeed >= 5)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = true;
		} 
		if (!(currentSpeed <= 5) && !(currentSpeed >= 35)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = true;
		} 

		if (!(currentSpeed <= 35) && !(currentSpeed >= 65)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = true;
		} 

		if (!(currentSpeed <= 65) && !(currentSpeed >= 100)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = true;
		} 

		if (!(currentSpeed >= 0) && !(currentSpeed <= -5)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = true;
		} 

		if (!(currentSpeed >= -5) && !(currentSpeed <= -35)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = true;
		} 

		if (!(currentSpeed >= -35) && !(currentSpeed <= -65)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = true;
		} 

		if (!(currentSpeed >= -65) && !(currentSpeed <= -100)) {
			
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = true;
		} 
		// The suspension target is −2 only for forward speed strictly between 0 and 60, and 0
		// otherwise.
		if (!(currentSpeed <= 0) && !(currentSpeed >= 60)) {
		
			JointSpring spring = wheelCollider.suspensionSpring;
			spring.targetPosition = -2;
			wheelCollider.suspensionSpring = spring;

		} else {
			
			JointSpring spring = wheelCollider.suspensionSpring;
			spring.targetPosition = 0;
			wheelCollider.suspensionSpring = spring;

		}

	}

	public virtual void TorqueControle () {
        // This is set every frame that gas is held. With the Start values it is 20 × 0.7 = 14.
        wheelCollider.motorTorque = maxTorque*acceleration;
        Debug.Log("car speed *****************" + " " + (maxTorque * (acceleration)) + " ");

    }

    public virtual void CalculateSpeed () {

        // For example, with the 0.4 radius the level builder gives: 6 × 0.4 × 100 rpm × 60 / 1000
        // = 14.4, which rounds to 14. Negative rpm gives a negative speed, which selects the
        // reverse sound bands and restores front grip.
        currentSpeed = ((6 * wheelCollider.radius * wheelCollider.rpm * 60) / 1000);
        currentSpeed = Mathf.Round(currentSpeed);
        Debug.Log("car real speed" + " " + currentSpeed);

    }

    public virtual void TorqueControle_speed_down  () {
        wheelCollider.motorTorque = 0;
        // Adds one per coasting frame. Drag becomes 0.01, 0.1, 0.5 and 5.5 over counts 51–69,
        // 71–89, 91–109 and 111–129. Counts 50, 70, 90 and 110, and every count from 130 on,
        // change nothing, so the last drag value holds. At 0.02 s per frame, the 5.5 step starts
        // about 2.2 s in.
        car_stay_float+=1;

        Debug.Log("car speed ********Ravi*********&&&&&&&&&&&&" + " " + car_stay_float+" ");

      
		if(car_stay_float>50 && car_stay_float<70)
        {

            carScript.drag_value = 0.01f;
        }
        if(car_stay_float>70 && car_stay_float<90)
        {
            
            carScript.drag_value = 0.1f;
        }
        if(car_stay_float>90 && car_stay_float<110)
        {
            
            carScript.drag_value = 0.5f;
        }
        if(car_stay_float>110 && car_stay_float<130)
        {
            
            carScript.drag_value = 5.5f;
        }
    }

     
	
	public virtual void HandBrake () {
        // While the brake is held and the latch is not yet set, this plays the brake sound,
        // applies rear slip only above speed 1, sets full brake torque and removes motor torque.
        // Because speed is rounded, speed 1 still brakes without slip, while 0 or less sets
        // riverce_bool.
        if (l2_GUI_btn.brack_bool)
        {
            if (!riverce_bool)
            {
				
				l2_audio_with_fire_sound.fire_audio_bool = false;
				l2_audio_with_stop_sound.stop_audio_bool = false;
				l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
				l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
				l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
				l2_audio_with_brake_sound.brake_audio_bool = true;

                if (!(currentSpeed <= 1))
                    SetRearSlip(slipForwardFriction, slipSidewayFriction);
                
                else
                {
                    if (currentSpeed <= 0)
                    {
                        riverce_bool = true;
                    }

                }

                WheelFrictionCurve fricCurve = wheelCollider.sidewaysFriction;

                // extremumValue is 300 while braking and 10000 on the reverse and release paths.
                fricCurve.extremumValue = 300;

                wheelCollider.sidewaysFriction = fricCurve;
                wheelCollider.brakeTorque = maxBrakeTorque;

                wheelCollider.motorTorque = 0;

            }

            // This is checked after the block above, so the frame that sets riverce_bool already
            // switches to reverse: brake off, full sideways grip, original rear friction and
            // negative torque.
            if (riverce_bool)
            {

                WheelFrictionCurve fricCurve = wheelCollider.sidewaysFriction;

                fricCurve.extremumValue = 10000;

                wheelCollider.sidewaysFriction = fricCurve;

            
                wheelCollider.brakeTorque = 0;

                SetRearSlip(myForwardFriction, mySidewayFriction);
                TorqueControle_brack_press();
            }

        }
        else
        {

            WheelFrictionCurve fricCurve = wheelCollider.sidewaysFriction;

            fricCurve.extremumValue = 10000;

            wheelCollider.sidewaysFriction = fricCurve;
            wheelCollider.brakeTorque = 0;
            SetRearSlip(myForwardFriction, mySidewayFriction);
        }
	}

    public virtual void TorqueControle_brack_press()
    {
		if(!back_block){
        carScript.drag_value = 0;

        // Same size as the forward torque but reversed: −14 with the Start values.
        wheelCollider.motorTorque = -maxTorque * (acceleration);
        Debug.Log("car speed *****************" + " " + (maxTorque * (acceleration)) + " ");
		}else{
		carScript.drag_value = 50;
		}

    }
	
	public virtual void ReverseSlip () {
		// Front wheels slide with the low slip stiffness at speed 0 or above, and get their Start
		// stiffness back only while reversing.
		if(currentSpeed >= 0)
			SetFrontSlip(slipForwardFriction, slipSidewayFriction);
		else
			SetFrontSlip(myForwardFriction, mySidewayFriction);
	}
	
	
	public virtual void SetRearSlip (float currentForwardFriction,float currentSidewayFriction) {
		// && binds tighter than ||, so Motor wheels always qualify, while SteerAndMotor wheels
		// qualify only when the brake is not held. The built levels give the rear wheels Motor.
		if(typeOfWheel ==  wheelTypes1.Motor || typeOfWheel == wheelTypes1.SteerAndMotor && !l2_GUI_btn.brack_bool)
		{
			var frictionCurve = wheelCollider.forwardFriction;
			
            frictionCurve.stiffness = currentForwardFriction;

            wheelCollider.forwardFriction = frictionCurve;


            var sidewaysFrictionCurve = wheelCollider.sidewaysFriction;

            sidewaysFrictionCurve.stiffness = currentSidewayFriction;

            wheelCollider.sidewaysFriction = sidewaysFrictionCurve;
		}
	}
	
	public virtual void SetFrontSlip (float currentForwardFriction,float currentSidewayFriction) {
        // Same precedence here: Steer wheels always qualify, SteerAndMotor wheels only when the
        // brake is not held. The built levels make both front wheels Steer.
        if (typeOfWheel == wheelTypes1.Steer || typeOfWheel == wheelTypes1.SteerAndMotor && !l2_GUI_btn.brack_bool)
		{
			var frictionCurve = wheelCollider.forwardFriction;
			frictionCurve.stiffness = currentForwardFriction;
			wheelCollider.forwardFriction = frictionCurve;
			
			var sidewaysFrictionCurve = wheelCollider.sidewaysFriction;
			
			sidewaysFrictionCurve.stiffness = currentSidewayFriction;
			wheelCollider.sidewaysFriction = sidewaysFrictionCurve;
		}
	}
	
}
