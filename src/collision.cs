/*
 * Covers the screen with a button using the dialog_box skin until this object hits Cube_col. That
 * contact clears car_controll_script.fall, destroys the two objects found in Start and hides the
 * button.
 */
using UnityEngine;

using System;

[Serializable]
public class collision : MonoBehaviour {
	public GameObject cube;
	public GameObject cubes;
	public bool start_msg_bool;
	public GUIStyle style;
	public GUISkin dialog_box;
	public  virtual void Start () {
		cube = GameObject.Find("Cube_collide");
		cubes = GameObject.Find("plane11");
		start_msg_bool = true;
	}
	
	public  virtual void Update () {
		
	}
	
	public virtual void OnCollisionEnter(Collision col )
	{
		if (col.gameObject.name == "Cube_col")
		{
			Debug.Log ("Nazimaaaa.....");
			car_controll_script.fall = false;
			GameObject.Destroy(cubes);
			GameObject.Destroy(cube);
			start_msg_bool = false;
		}	
	}
	
	public virtual void OnGUI()
	{
		if (start_msg_bool == true)
		{
			GUI.skin = dialog_box;
			GUI.Button(new Rect(0,0,Screen.width,Screen.height),string.Empty);
		}
	}

	public virtual void Main () {}
}
