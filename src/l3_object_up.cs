/*
 * Contact with the object named dineshki gadi switches on the stop sound, switches off the other
 * sounds and sets start_game, l3_timer.progressbar and l3_GUI_btn.last. l3_timer counts down only
 * while start_game is true, and when it reaches zero it sets lift_cargo. From then on Update pulls
 * all ten cargo objects toward one shared point every frame, and the replay buttons clear both
 * statics.
 */
using UnityEngine;

/// <summary>
/// Loading spot: when the truck touches it, the timer starts; once the timer sets lift_cargo, the
/// ten cargo objects float to one fixed point.
/// </summary>
public class l3_object_up : MonoBehaviour 
{

	
	public GameObject truck;
	public GameObject obj1,obj2,obj3,obj4,obj5,obj6,obj7,obj8,obj9,obj10;
	/// <summary>
	/// This is a distance per frame, not scaled by Time.deltaTime. For example, speed 0.5 at 60
	/// frames per second moves each object 30 units a second.
	/// </summary>
	public float speed;
	/// <summary>
	/// lift_cargo and start_game are static, so they outlive a scene load and must be cleared by
	/// whoever reloads the level.
	/// </summary>
	public static bool lift_cargo;
	public static bool start_game;
	

	// Use this for initialization
	void Start () 
	{
		// Only start_game is reset here; lift_cargo keeps its value across a scene load until a
		// replay button clears it.
		start_game = false;

		// GameObject.Find returns only active objects. Any name that is missing or inactive leaves
		// a null field, and Update throws once lift_cargo is true.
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
	
	// Update is called once per frame
	void Update () 
	{
		if (lift_cargo)
		{
			
			
			// MoveTowards advances at most speed per call and stops exactly on the target. An
			// object 2 units away with speed 0.5 arrives in 4 frames and then stays put.
			obj1.transform.position = Vector3.MoveTowards(obj1.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			// Gravity is turned off so the rigidbody does not pull the object back down while its
			// transform is set directly each frame.
			obj1.rigidbody.useGravity= false;

			
			obj2.transform.position = Vector3.MoveTowards(obj2.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj2.rigidbody.useGravity= false;
			
			
			obj3.transform.position = Vector3.MoveTowards(obj3.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj3.rigidbody.useGravity= false;
				
			obj4.transform.position = Vector3.MoveTowards(obj4.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj4.rigidbody.useGravity= false;

			
			obj5.transform.position = Vector3.MoveTowards(obj5.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj5.rigidbody.useGravity= false;
				
			obj6.transform.position = Vector3.MoveTowards(obj6.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj6.rigidbody.useGravity= false;
			
			
			obj7.transform.position = Vector3.MoveTowards(obj7.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj7.rigidbody.useGravity= false;

			obj8.transform.position = Vector3.MoveTowards(obj8.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj8.rigidbody.useGravity= false;

			
			obj9.transform.position = Vector3.MoveTowards(obj9.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj9.rigidbody.useGravity= false;

			obj10.transform.position = Vector3.MoveTowards(obj10.transform.position, new Vector3(-1472.63f,12.09959f,-59.15037f), speed);
			obj10.rigidbody.useGravity= false;
			
		}

	}




	/// <summary>
	/// Enter and Stay set identical flags. Stay repeats them every physics step the truck remains
	/// in contact, so another script's change to these flags is overwritten while contact lasts.
	/// </summary>
	void OnCollisionEnter(Collision col)
	{
		
		
		if(col.gameObject.name == "dineshki gadi")
		{
			
			
			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = true;
			// This is the flag l3_timer checks each second before it decrements its count.
			start_game = true;
			l3_timer.progressbar = true;
			l3_GUI_btn.last = true;



			
			Debug.Log ("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		
		}
	}
	
	
	/// <summary>
	/// Runs on every physics step of continued contact, not just the first.
	/// </summary>
	void OnCollisionStay(Collision col)
	{
		
		
		if(col.gameObject.name == "dineshki gadi")
		{
			

			l3_audio_with_brake_sound.brake_audio_bool = false;
			l3_audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			l3_audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			l3_audio_with_highspeed_sound.highspeed_audio_bool = false;
			
			l3_audio_with_fire_sound.fire_audio_bool = false;
			l3_audio_with_stop_sound.stop_audio_bool = true;
			start_game = true;
			l3_timer.progressbar = true;
			l3_GUI_btn.last = true;

			Debug.Log ("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
	}
	
	

}
