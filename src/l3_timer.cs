/*
 * Awake starts TimerTick. After one second, TimerTick waits in one-second steps and decrements
 * currentTime and shrinks barDisplay only on ticks where l3_object_up.start_game is true. At zero
 * it sets lift_cargo and timesup, waits four seconds and loads replay3. OnGUI draws the bar while
 * progressbar is true.
 */
using UnityEngine;
using System.Collections;

public class l3_timer : MonoBehaviour {
	public GUISkin skin1;
	public int allowedTime = 5;
	
	/// <summary>
	/// With allowedTime 5, counted ticks take the bar from 100 through 80, 60, 40 and 20 down to 0.
	/// </summary>
	public float barDisplay = 100;
	public Vector2 pos = new Vector2(0,0);
	public Vector2 size = new Vector2(0, 0);
	
	public Texture2D progressBarEmpty; 
	public Texture2D progressBarFull;

	private int currentTime;
	public static bool progressbar;
	
	public static bool timesup;

	public static int holdwinvalue;

	// Use this for initialization
	void Start () 
	{
		barDisplay=100;
		holdwinvalue=0;
		timesup = false;
	}
	
	void Awake() 
	{
		// Awake runs before Start, so the countdown begins from the inspector value of
		// allowedTime.
		currentTime = allowedTime;
		UpdateTimerText();
		StartCoroutine(TimerTick());
	}
	
	void OnGUI()
	{
		if (progressbar)
			
		{
			
			GUI.BeginGroup(new Rect(100,40,100,40));
			GUI.DrawTexture(new Rect(0, 0, size.x, size.y), progressBarEmpty);
			
			
			GUI.EndGroup();
			
			// The group is barDisplay pixels wide, so it clips the full texture to the remaining
			// share.
			GUI.BeginGroup(new Rect(100,40,barDisplay, 40));
			GUI.DrawTexture(new Rect(0, 0, size.x, size.y), progressBarFull);
			
			GUI.EndGroup();
		}
	}
	
	
	
	public void UpdateTimerText() {
	}
	
	IEnumerator TimerTick() {
		
		yield return new WaitForSeconds(1);
		
		while (currentTime > 0) 
		{
			yield return new WaitForSeconds (1);
			if(l3_object_up.start_game)
			{
			currentTime--;
			Debug.Log("velko////////////////////////////////////////////////"+currentTime);
			
			barDisplay  =  barDisplay - 20;
			UpdateTimerText();
			}


		}
		
		// If allowedTime starts at zero or below, the loop is skipped and this check also runs; a
		// negative start skips both.
		if (currentTime == 0) {
			Debug.Log("velko//////////////////////////////////////////xcxcvvc"+currentTime);
			l3_object_up.lift_cargo = true;
			timesup = true;	
			yield return new WaitForSeconds (4);	
			Application.LoadLevel("replay3");	
			
		}
	}
	void Update ()
	{
		
	
	}
	
}
