/*
 * Reacts to contact with the object named "dineshki gadi" by switching the level two sound flags
 * to the stop sound and raising start_game, progressbar and l2_GUI_btn.last. Those flags let
 * l2_timer count down and draw its bar. Once the timer raises lift_cargo, Update pulls the ten
 * objects obj1 to obj10 toward one fixed point with gravity off.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_object_up : MonoBehaviour
{
	public virtual void Start()
	{
		// Static fields keep their values across Application.LoadLevel, so clearing start_game
		// here keeps a reloaded level from counting down before contact.
		start_game = false;
		// GameObject.Find returns only active objects, so obj1 to obj10 must be active at Start
		// for Update to reach them once lift_cargo is set.
		obj1 = GameObject.Find("obj1");
		obj2 = GameObject.Find("obj2");
		obj3 = GameObject.Find("obj3");
		obj4 = GameObject.Find("obj4");
		obj5 = GameObject.Find("obj5");
		obj6 = GameObject.Find("obj6");
		obj7 = GameObject.Find("obj7");
		obj8 = GameObject.Find("obj8");
		obj9 = GameObject.Find("obj9");
		obj10 = GameObject.Find("obj10");
		truck = GameObject.Find("dineshki gadi");
	}

	public virtual void Update()
	{
		// l2_timer raises lift_cargo when its countdown ends. From then on every object steps toward the
		// same fixed point by at most speed units per frame, with no deltaTime scaling.
		if (lift_cargo)
		{
			// MoveTowards never overshoots: with a speed of 0.5, an object 3 units away arrives
			// after 6 frames and then stays there.
			obj1.transform.position = Vector3.MoveTowards(obj1.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			// Gravity is switched off so it does not act against the direct position writes while
			// the objects are pulled.
			obj1.rigidbody.useGravity = false;
			obj2.transform.position = Vector3.MoveTowards(obj2.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj2.rigidbody.useGravity = false;
			obj3.transform.position = Vector3.MoveTowards(obj3.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj3.rigidbody.useGravity = false;
			obj4.transform.position = Vector3.MoveTowards(obj4.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj4.rigidbody.useGravity = false;
			obj5.transform.position = Vector3.MoveTowards(obj5.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj5.rigidbody.useGravity = false;
			obj6.transform.position = Vector3.MoveTowards(obj6.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj6.rigidbody.useGravity = false;
			obj7.transform.position = Vector3.MoveTowards(obj7.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj7.rigidbody.useGravity = false;
			obj8.transform.position = Vector3.MoveTowards(obj8.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj8.rigidbody.useGravity = false;
			obj9.transform.position = Vector3.MoveTowards(obj9.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj9.rigidbody.useGravity = false;
			obj10.transform.position = Vector3.MoveTowards(obj10.transform.position, new Vector3(-1472.63f, 12.09959f, -59.15037f), speed);
			obj10.rigidbody.useGravity = false;
		}
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		// Only this name counts, and every other collision is ignored. The stop flag is set true
		// and the other five false, so only the stop sound flag stays raised.
		if (col.gameObject.name == "dineshki gadi")
		{
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = true;
			start_game = true;
			l2_timer.progressbar = true;
			l2_GUI_btn.last = true;
			UnityEngine.Debug.Log("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
	}

	/// <summary>
	/// This repeats the Enter logic on every physics step the contact lasts, so the flags are set
	/// again while the two objects stay touching.
	/// </summary>
	public virtual void OnCollisionStay(Collision col)
	{
		if (col.gameObject.name == "dineshki gadi")
		{
			l2_audio_with_brake_sound.brake_audio_bool = false;
			l2_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l2_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l2_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l2_audio_with_fire_sound.fire_audio_bool = false;
			l2_audio_with_stop_sound.stop_audio_bool = true;
			start_game = true;
			l2_timer.progressbar = true;
			l2_GUI_btn.last = true;
			UnityEngine.Debug.Log("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
	}

	public virtual void Main()
	{
	}

	public l2_object_up()
	{
	}

	public GameObject truck;
	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;
	public GameObject obj6;
	public GameObject obj7;
	public GameObject obj8;
	public GameObject obj9;
	public GameObject obj10;
	/// <summary>
	/// This is the largest distance moved per frame in Update; if it is left at 0, the objects
	/// never move.
	/// </summary>
	public float speed;
	[NonSerialized()]
	public static bool lift_cargo;
	[NonSerialized()]
	public static bool start_game;
}
