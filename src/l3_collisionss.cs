/*
 * Matches each collision by exact object name against ten separate tallies, then recomputes the
 * total whatever was hit. Start finds obj1 to obj10 by name and zeroes every tally and the static
 * total, so the score resets whenever this object starts. OnGUI draws the total only while
 * l3_timer.progressbar is set.
 */
using System;
using UnityEngine;

/// <summary>
/// Each pickup objN hit hides it and adds 10 to aN; total_score, the sum, is the static score the
/// end screen reads.
/// </summary>
[Serializable]
public class l3_collisionss : MonoBehaviour
{
	public GUIStyle score;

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

	public int a1;

	public int a2;

	public int a3;

	public int a4;

	public int a5;

	public int a6;

	public int a7;

	public int a8;

	public int a9;

	public int a10;

	[NonSerialized]
	public static int total_score;

	public GUISkin abc;

	public virtual void Start()
	{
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
		a1 = 0;
		a2 = 0;
		a3 = 0;
		a4 = 0;
		a5 = 0;
		a6 = 0;
		a7 = 0;
		a8 = 0;
		a9 = 0;
		a10 = 0;
		total_score = 0;
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		// All ten checks run on every collision, but at most one name can match; the other
		// branches only log their current tally. A pickup is deactivated when hit, so it normally
		// counts once. Example: hitting obj1 and then obj3 makes total_score 20.
		if (col.gameObject.name == "obj1")
		{
			obj1.active = false;
			a1 += 10;
			Debug.Log("score" + a1);
		}
		else
		{
			Debug.Log("score" + a1);
		}
		if (col.gameObject.name == "obj2")
		{
			obj2.active = false;
			a2 += 10;
			Debug.Log("score" + a2);
		}
		else
		{
			Debug.Log("score" + a2);
		}
		if (col.gameObject.name == "obj3")
		{
			obj3.active = false;
			a3 += 10;
			Debug.Log("score" + a3);
		}
		else
		{
			Debug.Log("score" + a3);
		}
		if (col.gameObject.name == "obj4")
		{
			obj4.active = false;
			a4 += 10;
			Debug.Log("score" + a4);
		}
		else
		{
			Debug.Log("score" + a4);
		}
		if (col.gameObject.name == "obj5")
		{
			obj5.active = false;
			a5 += 10;
			Debug.Log("score" + a5);
		}
		else
		{
			Debug.Log("score" + a5);
		}
		if (col.gameObject.name == "obj6")
		{
			obj6.active = false;
			a6 += 10;
			Debug.Log("score" + a6);
		}
		else
		{
			Debug.Log("score" + a6);
		}
		if (col.gameObject.name == "obj7")
		{
			obj7.active = false;
			a7 += 10;
			Debug.Log("score" + a7);
		}
		else
		{
			Debug.Log("score" + a7);
		}
		if (col.gameObject.name == "obj8")
		{
			obj8.active = false;
			a8 += 10;
			Debug.Log("score" + a8);
		}
		else
		{
			Debug.Log("score" + a8);
		}
		if (col.gameObject.name == "obj9")
		{
			obj9.active = false;
			a9 += 10;
			Debug.Log("score" + a9);
		}
		else
		{
			Debug.Log("score" + a9);
		}
		if (col.gameObject.name == "obj10")
		{
			obj10.active = false;
			a10 += 10;
			Debug.Log("score" + a10);
		}
		else
		{
			Debug.Log("score" + a10);
		}
		// The total is summed from all ten tallies, not incremented, so it always equals their
		// sum.
		total_score = a1 + a2 + a3 + a4 + a5 + a6 + a7 + a8 + a9 + a10;
		Debug.Log("score" + total_score);
	}

	public virtual void OnGUI()
	{
		if (l3_timer.progressbar)
		{
			GUI.skin = abc;
			// Sizes are fractions of half the screen, using integer division. On a 1280×720 screen
			// the label starts at x 640 × 1.49 = 953.6 and y 360 × 0.1 = 36, and measures 64 by
			// 72.
			GUI.Label(new Rect(Screen.width / 2 * 1.49f, Screen.height / 2 * 0.1f, Screen.width / 2 * 0.1f, Screen.height / 2 * 0.2f), "Score   " + total_score, score);
		}
	}

	public virtual void Main()
	{
	}
}
