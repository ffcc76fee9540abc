/*
 * Counts down allowedTime seconds, counting only the seconds in which object_up.start_game is set,
 * and shrinks a progress bar by 20 per counted second. At zero it raises lift_cargo and timesup,
 * waits four seconds and loads replay1. The bar is drawn only while the static progressbar flag is
 * true.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class timer : MonoBehaviour
{

	public GUISkin skin1;
	public float barDisplay=100; //current progress
	public Vector2 pos= new Vector2(0,0);
	
	public Vector2 size= new Vector2(0,0);
	
	public Texture2D progressBarEmpty;
	public Texture2D progressBarFull;
	
	[NonSerialized]
	public static bool progressbar=false;
	
	//timer script
	public int allowedTime=5;
	private int currentTime;
	
	[NonSerialized]
	public static bool timesup=false;

	[NonSerialized]
	public static int holdwinvalue=0;

	public timer()
	{
		currentTime=allowedTime;
	}
	
	public virtual void Start()
	{
		barDisplay=100;
		
		holdwinvalue=0;
		timesup=false;
	}
	public virtual void Awake()
	{
		// Reset here because Unity applies Inspector values before Awake, so an edited allowedTime
		// replaces the default the constructor copied.
		currentTime=allowedTime;
		UpdateTimerText();
		StartCoroutine(TimerTick());
	}
	public virtual void OnGUI()
	{
		if(timer.progressbar){
		//bar 
		GUI.BeginGroup(new Rect(100,40, 100, 40));
		GUI.DrawTexture(new Rect(0,0,size.x,size.y), progressBarEmpty);
		GUI.EndGroup();
		
		// The full texture is clipped to a group barDisplay pixels wide. With allowedTime 5, five
		// counted ticks take the bar from 100 to 0.
		GUI.BeginGroup(new Rect(100,40,barDisplay,40));
		GUI.DrawTexture(new Rect(0,0,size.x,size.y), progressBarFull);
		GUI.EndGroup();	
		}
	}
	
	public void UpdateTimerText()
	{
		
	}
	
	public IEnumerator TimerTick()
	{
		yield return new WaitForSeconds(1);
		
		while(currentTime > 0)
		{
			yield return new WaitForSeconds(1);
			if(object_up.start_game)
			{
			currentTime--;
			Debug.Log("jorn////////////////////////////////////////////////"+currentTime);
			barDisplay-=20;
			UpdateTimerText();
			}
		}
		
		if(currentTime == 0)
		{
			Debug.Log("jorn//////////////////////////////////////////xcxcvvc"+currentTime);
			object_up.lift_cargo=true;
			timer.timesup=true;
			yield return new WaitForSeconds(4);
			Application.LoadLevel("replay1");
		}
		
	}
	public virtual void Update()
	{
		
	
		
	}
}
