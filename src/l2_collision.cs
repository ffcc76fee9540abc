/*
 * On contact with the object named Cube_col, clears the car script's fall flag, which stops the
 * plane's per-frame drift. It then destroys plane11 and Cube_collide, which Start looks up by
 * name.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_collision : MonoBehaviour
{
	public GameObject cube;
	public GameObject cubes;
	public GUIStyle style;
	
	public l2_collision ()
	{
	}
	
	public virtual void  Start ()
	{
		this.cube = GameObject.Find("Cube_collide");
		this.cubes = GameObject.Find("plane11");
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision col)
	{
		if (col.gameObject.name == "Cube_col")
		{
			Debug.Log("Velinaaaa.....");
			l2_car_controll_script.fall = false;
			UnityEngine.Object.Destroy(this.cubes);
			UnityEngine.Object.Destroy(this.cube);
		}
	}
	
	public virtual void  Main ()
	{
	}
}
