/*
 * When this object hits one named Cube_col, it clears l3_car_controll_script.fall, which stops
 * that script moving plane11. It then destroys plane11 and Cube_collide, both found by name in
 * Start.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_collision : MonoBehaviour
{
	public GameObject cube;

	public GameObject cubes;

	public GUIStyle style;

	public virtual void Start()
	{
		cube = GameObject.Find("Cube_collide");
		cubes = GameObject.Find("plane11");
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "Cube_col")
		{
			Debug.Log("Kiroaaaa.....");
			l3_car_controll_script.fall = false;
			UnityEngine.Object.Destroy(cubes);
			UnityEngine.Object.Destroy(cube);
		}
	}

	public virtual void Main()
	{
	}
}
