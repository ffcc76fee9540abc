/*
 * Counts down allowedTime seconds while l2_object_up.start_game is true, shrinking a progress bar
 * drawn when progressbar is set. At zero it raises lift_cargo and timesup, waits four seconds and
 * loads replay2.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class l2_timer : MonoBehaviour
{
	public virtual void Start()
	{
		barDisplay = 100;
		holdwinvalue = 0;
		timesup = false;
	}

	public virtual void Awake()
	{
		currentTime = allowedTime;
		UpdateTimerText();
		// Awake runs before Start, so the coroutine is already running when Start resets
		// barDisplay; its first second is a plain wait.
		StartCoroutine(TimerTick());
	}

	public virtual void OnGUI()
	{
		if (progressbar)
		{
			UnityEngine.GUI.BeginGroup(new Rect(100, 40, 100, 40));
			UnityEngine.GUI.DrawTexture(new Rect(0, 0, size.x, size.y), progressBarEmpty);
			UnityEngine.GUI.EndGroup();
			// The full texture is drawn inside a group barDisplay wide, which clips it to the
			// remaining share. The size field starts at 0 by 0, so the textures show only once
			// size is set in the inspector.
			UnityEngine.GUI.BeginGroup(new Rect(100, 40, barDisplay, 40));
			UnityEngine.GUI.DrawTexture(new Rect(0, 0, size.x, size.y), progressBarFull);
			UnityEngine.GUI.EndGroup();
		}
	}

	public virtual void UpdateTimerText()
	{
	}

	public virtual IEnumerator TimerTick()
	{
		yield return new WaitForSeconds(1);
		while (currentTime > 0)
		{
			yield return new WaitForSeconds(1);
			if (l2_object_up.start_game)
			{
				currentTime--;
				UnityEngine.Debug.Log("robin////////////////////////////////////////////////" + currentTime);
				// Each tick removes 20 from the 100-wide bar, so with allowedTime 5 the bar
				// empties as the time runs out.
				barDisplay -= 20;
				UpdateTimerText();
			}
		}
		if (currentTime == 0)
		{
			UnityEngine.Debug.Log("robin//////////////////////////////////////////xcxcvvc" + currentTime);
			l2_object_up.lift_cargo = true;
			timesup = true;
			yield return new WaitForSeconds(4);
			Application.LoadLevel("replay2");
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}

	public l2_timer()
	{
		barDisplay = 100;
		pos = new Vector2(0, 0);
		size = new Vector2(0, 0);
		allowedTime = 5;
		currentTime = allowedTime;
	}

	public GUISkin skin1;
	public float barDisplay;
	public Vector2 pos;
	public Vector2 size;
	public Texture2D progressBarEmpty;
	public Texture2D progressBarFull;
	[NonSerialized()]
	public static bool progressbar;
	public int allowedTime;
	private int currentTime;
	[NonSerialized()]
	public static bool timesup;
	[NonSerialized()]
	public static int holdwinvalue;
}
