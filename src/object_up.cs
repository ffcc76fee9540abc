/*
 * Runs the cargo pickup. When truck touches this object, on Enter or Stay, it leaves only the stop
 * sound flag on and sets start_game and timer.progressbar. It also sets GUI_btn.last, which locks
 * the driving buttons. While the static lift_cargo flag is true, Update moves all ten cargo pieces
 * toward one fixed world point and turns off their gravity.
 */
using UnityEngine;
using System;
[Serializable]
public class object_up : MonoBehaviour {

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
	public float speed;
	public static bool lift_cargo;
	/// <summary>
	/// Cleared in Start and by game_over's replay, and set again on contact with truck.
	/// </summary>
	public static bool start_game;
	public  virtual void Start () {
		start_game = false;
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
	
	public  virtual void Update () {
		if (lift_cargo == true)
		{
			// MoveTowards moves at most speed units per Update and never overshoots; with speed
			// 0.5 a piece 2 units away arrives after 4 frames and then stays. The step is not
			// scaled by frame time, so higher frame rates lift faster.
			obj1.transform.position=Vector3.MoveTowards(obj1.transform.position,  new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			// Gravity is turned off every frame so the pieces are not pulled down while they are
			// moved; all ten share one target, so they end up at the same point.
			obj1.rigidbody.useGravity = false;
			
			obj2.transform.position = Vector3.MoveTowards(obj2.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj2.rigidbody.useGravity = false;
			
			obj3.transform.position = Vector3.MoveTowards(obj3.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj3.rigidbody.useGravity = false;
			
			obj4.transform.position = Vector3.MoveTowards(obj4.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj4.rigidbody.useGravity = false;
			
			obj5.transform.position = Vector3.MoveTowards(obj5.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj5.rigidbody.useGravity = false;
			
			obj6.transform.position = Vector3.MoveTowards(obj6.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj6.rigidbody.useGravity = false;
			
			obj7.transform.position = Vector3.MoveTowards(obj7.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj7.rigidbody.useGravity = false;
			
			obj8.transform.position = Vector3.MoveTowards(obj8.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj8.rigidbody.useGravity = false;
			
			obj9.transform.position = Vector3.MoveTowards(obj9.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj9.rigidbody.useGravity = false;
			
			obj10.transform.position = Vector3.MoveTowards(obj10.transform.position, new Vector3(-946.4447f, -2.508359f, -57.45981f), speed);
			obj10.rigidbody.useGravity = false;
		}
	}
	
	/// <summary>
	/// Of the audio flags, only stop_audio_bool is left true, so only the stop sound is requested.
	/// </summary>
	public  virtual void OnCollisionEnter ( Collision col   ){
		if (  col.gameObject.name == "dineshki gadi" ){
			audio_with_brake_sound.brake_audio_bool = false;
			audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			audio_with_highspeed_sound.highspeed_audio_bool = false;
			audio_with_fire_sound.fire_audio_bool = false;
			audio_with_stop_sound.stop_audio_bool = true;
			start_game = true;
			timer.progressbar = true;
			GUI_btn.last = true;
			Debug.Log ("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
			
		}
	}
	
	/// <summary>
	/// Stay repeats each Enter assignment every physics step, so any of these flags cleared
	/// elsewhere is set again for as long as truck stays in contact.
	/// </summary>
	public  virtual void OnCollisionStay (  Collision col   ){
		if (  col.gameObject.name == "dineshki gadi" ){
			audio_with_brake_sound.brake_audio_bool = false;
			audio_with_slowspeed_sound.slowspeed_audio_bool = false;
			audio_with_mediumspeed_sound.mediumspeed_audio_bool = false;
			audio_with_highspeed_sound.highspeed_audio_bool = false;
			audio_with_fire_sound.fire_audio_bool = false;
			audio_with_stop_sound.stop_audio_bool = true;
			start_game = true;
			timer.progressbar = true;
			GUI_btn.last = true;
			Debug.Log ("cytedex%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
	}
	
	public virtual void Main () {}
}
