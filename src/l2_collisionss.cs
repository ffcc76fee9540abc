/*
 * Counts pickups for the score. Start finds ten objects named obj1 to obj10 and zeroes their
 * counters and the shared total. On each collision the other object's name is compared with all
 * ten; the matching object is deactivated, its counter gains 10, and the static total_score is
 * rebuilt. OnGUI draws that total only while l2_timer.progressbar is set.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_collisionss : MonoBehaviour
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
	
	public l2_collisionss ()
	{
	}
	
	public virtual void  Start ()
	{
		this.obj1 = GameObject.Find("obj1");
		this.obj2 = GameObject.Find("obj2");
		this.obj3 = GameObject.Find("obj3");
		this.obj4 = GameObject.Find("obj4");
		this.obj5 = GameObject.Find("obj5");
		this.obj6 = GameObject.Find("obj6");
		this.obj7 = GameObject.Find("obj7");
		this.obj8 = GameObject.Find("obj8");
		this.obj9 = GameObject.Find("obj9");
		this.obj10 = GameObject.Find("obj10");
		this.a1 = 0;
		this.a2 = 0;
		this.a3 = 0;
		this.a4 = 0;
		this.a5 = 0;
		this.a6 = 0;
		this.a7 = 0;
		this.a8 = 0;
		this.a9 = 0;
		this.a10 = 0;
		// total_score is static and keeps its value across scene loads, so it is zeroed here for
		// each new run.
		l2_collisionss.total_score = 0;
	}
	
	public virtual void  Update ()
	{
	}
	
	public virtual void  OnCollisionEnter (Collision col)
	{
		// The ten names are distinct, so at most one branch matches per collision; the else
		// branches only log the unchanged counter.
		if (col.gameObject.name == "obj1")
		{
			// A deactivated object takes no further part in physics, so one pickup adds its 10 on
			// the first contact.
			this.obj1.active = false;
			this.a1 += 10;
			Debug.Log("score" + this.a1);
		}
		else
		{
			Debug.Log("score" + this.a1);
		}
		if (col.gameObject.name == "obj2")
		{
			this.obj2.active = false;
			this.a2 += 10;
			Debug.Log("score" + this.a2);
		}
		else
		{
			Debug.Log("score" + this.a2);
		}
		if (col.gameObject.name == "obj3")
		{
			this.obj3.active = false;
			this.a3 += 10;
			Debug.Log("score" + this.a3);
		}
		else
		{
			Debug.Log("score" + this.a3);
		}
		if (col.gameObject.name == "obj4")
		{
			this.obj4.active = false;
			this.a4 += 10;
			Debug.Log("score" + this.a4);
		}
		else
		{
			Debug.Log("score" + this.a4);
		}
		if (col.gameObject.name == "obj5")
		{
			this.obj5.active = false;
			this.a5 += 10;
			Debug.Log("score" + this.a5);
		}
		else
		{
			Debug.Log("score" + this.a5);
		}
		if (col.gameObject.name == "obj6")
		{
			this.obj6.active = false;
			this.a6 += 10;
			Debug.Log("score" + this.a6);
		}
		else
		{
			Debug.Log("score" + this.a6);
		}
		if (col.gameObject.name == "obj7")
		{
			this.obj7.active = false;
			this.a7 += 10;
			Debug.Log("score" + this.a7);
		}
		else
		{
			Debug.Log("score" + this.a7);
		}
		if (col.gameObject.name == "obj8")
		{
			this.obj8.active = false;
			this.a8 += 10;
			Debug.Log("score" + this.a8);
		}
		else
		{
			Debug.Log("score" + this.a8);
		}
		if (col.gameObject.name == "obj9")
		{
			this.obj9.active = false;
			this.a9 += 10;
			Debug.Log("score" + this.a9);
		}
		else
		{
			Debug.Log("score" + this.a9);
		}
		if (col.gameObject.name == "obj10")
		{
			this.obj10.active = false;
			this.a10 += 10;
			Debug.Log("score" + this.a10);
		}
		else
		{
			Debug.Log("score" + this.a10);
		}
		// The total is rebuilt from all ten counters on every collision, so total_score is always
		// their sum, e.g. three pickups give 30.
		l2_collisionss.total_score = this.a1 + this.a2 + this.a3 + this.a4 + this.a5 + this.a6 + this.a7 + this.a8 + this.a9 + this.a10;
		Debug.Log("score" + l2_collisionss.total_score);
	}
	
	public virtual void  OnGUI ()
	{
		if(l2_timer.progressbar)
		{
			GUI.skin = abc;
			// Screen.width / 2 is integer division before scaling. A width of 800 puts the label
			// at x = 400 × 1.49 = 596, and a height of 480 puts it at y = 240 × 0.1 = 24.
			GUI.Label(new Rect(Screen.width / 2 * 1.49F,Screen.height / 2 * 0.1F,Screen.width / 2 * 0.1F,Screen.height / 2 * 0.2F),"Score  " + l2_collisionss.total_score, score);
		}
	}
	
	public virtual void  Main ()
	{
	}
}
