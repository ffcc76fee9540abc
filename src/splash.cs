/*
 * Shows a loading screen: a background, a "Loading..." label and, while the static progressbar is
 * true, an eight-segment progress bar. Awake starts TimerTick, which sets pro_bool after one
 * second. Update starts a new pro coroutine every frame. Each of these waits a second and, if
 * pro_bool is set, lights up_poin_1 to up_poin_8 in half-second steps. Once segment 8 is drawn,
 * OnGUI swaps the empty bar background for the done texture and clears pro_bool. Main waits six
 * seconds and loads the "menu" scene. Escape quits.
 */
using UnityEngine;
using System.Collections;
using System;


[System.Serializable]
public class splash: MonoBehaviour {


	public GUIStyle load;
	public GUISkin bg;


	public float barDisplay;

	public float end_barDisplay;
	public Vector2 pos = new Vector2 (0, 0);
	public Vector2 size = new Vector2 (0, 0);

	public Texture2D progressBarEmpty;
	public Texture2D progressBardone_text;
	public Texture2D progressBarFull;

	public bool pro_bool;

	public bool up_poin_1;
	public bool up_poin_2;
	public bool up_poin_3;
	public bool up_poin_4;
	public bool up_poin_5;
	public bool up_poin_6;
	public bool up_poin_7;
	public bool up_poin_8;

	public bool start_pro_bg_bool;
	public bool done_pro_bg_bool;


	//	new counter

	public int allowedTime = 10;


	/// <summary>
	/// Not read or written by any method shown here.
	/// </summary>
	public static bool ads_call_one_time;

	private int  currentTime;
	//for counter

	public static int  holdwinvalue;

	public static  bool progressbar;


	
	/// <summary>
	/// Awake runs before Start, so TimerTick is already started when Start sets these flags;
	/// setting up_poin_1 here makes the first segment visible from the first frame.
	/// </summary>
	public virtual void Start ( ){

		start_pro_bg_bool = true;
		done_pro_bg_bool = false;

		pro_bool = false;
		
	progressbar =true;
		
		barDisplay=500;
		end_barDisplay =550;
		
		holdwinvalue=0;
		
		up_poin_1 = true;
		
		up_poin_2 = false;
		
		up_poin_3 = false;
		
		up_poin_4 = false;
		
		up_poin_5 = false;
	
		up_poin_6 = false;

		up_poin_7 = false;

		up_poin_8 = false;
	}
	
	public virtual void  Awake (){
		
		// With allowedTime 10, TimerTick ticks ten times after its initial one-second wait.
		currentTime = allowedTime;
		
		UpdateTimerText();
		StartCoroutine (TimerTick());
		
	}
	
	
	public virtual void  OnGUI (){


		
		
		
		
		GUI.skin = bg;
		GUI.Box (new Rect (0, 0,  Screen.width, Screen.height), "");
		
		GUI.Label(new Rect  (Screen.width / 2 *0.83f, Screen.height / 2 *1.2f,Screen. width / 2* 0.2f, Screen.height / 2 * 0.4f), "Loading...", load);
		
		
		
		if (progressbar) {
			
		
		
		if (start_pro_bg_bool)
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.3f, Screen.height / 2 - Screen.width * 0.027f, Screen.width * 0.6f, Screen.height * 0.12f), progressBarEmpty);
		
		
		if (done_pro_bg_bool)
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.3f, Screen.height / 2 - Screen.width * 0.027f, Screen.width * 0.6f, Screen.height * 0.12f), progressBardone_text);
		
		
		if (up_poin_1) {
			
			
			// Segment x offsets step by 0.06 of the screen width, from 0.27 left of centre to 0.15
			// right of it, each 0.05 wide; on a 1920-wide screen, segment 1 starts at
			// 960-518.4=441.6.
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.27f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
		}
		
		if (up_poin_2) {
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.21f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
			
		}
		
		if (up_poin_3) {
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.15f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
			
		}
		if (up_poin_4) {
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * 0.09f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
		}
		
		if (up_poin_5) {
			
			
			GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * .03f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
		}

			if (up_poin_6) {
				
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * -0.03f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
			}


			if (up_poin_7) {
				
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * -0.09f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);
			}


			if (up_poin_8) {
				
				
				GUI.DrawTexture (new Rect (Screen.width / 2 - Screen.width * -0.15f, Screen.height / 2 - Screen.width * 0.002f, Screen.width * 0.05f, Screen.height * 0.04f), progressBarFull);

				// Clearing pro_bool makes pro coroutines that reach their check afterwards skip
				// the lighting sequence.
				pro_bool = false;
				done_pro_bg_bool = true;
				start_pro_bg_bool = false;
			}
		}
		
		
	}




	public virtual void  UpdateTimerText (){

	} 


	
	public virtual IEnumerator TimerTick(){
		
		yield return new WaitForSeconds(1);
		
		pro_bool = true;
		
		
		
		
		
		
		while(currentTime>0){
			
			yield return new WaitForSeconds(1);
			
			
			
			currentTime--;

			Debug.Log ("nazi////////////////////////////////////////////////" + currentTime) ;


		// barDisplay grows by 76 per tick, from 500 to 1260 after ten ticks.
		barDisplay = barDisplay + 76; 
			
			
			UpdateTimerText ();
			
		}
		
		
	}
	

	public virtual void Update(){

		// A new coroutine starts every frame, so many run at once; they all set the same flags, so
		// the bar fills on the schedule of the earliest one that saw pro_bool true.
		StartCoroutine (pro ());


		if (Input.GetKeyDown (KeyCode.Escape)) {
			
			Application.Quit ();
			
		}


		}

	public virtual IEnumerator pro(){

		



		
		Debug.Log ("hello jordan");

		yield return new WaitForSeconds (1);

		// pro_bool is false until TimerTick's first second passes, so coroutines that reach this
		// check earlier do nothing.
		if (pro_bool) {
			
			up_poin_1=true;


			yield return new WaitForSeconds (0.5f);
			
			up_poin_2=true;
			
			yield return new WaitForSeconds (0.5f);


			
			up_poin_3=true;
			
			yield return new WaitForSeconds (0.5f);

			up_poin_4=true;

			yield return new WaitForSeconds (0.5f);


			up_poin_5=true;
			
			yield return new WaitForSeconds (0.5f);
			
			
			up_poin_6=true;
			yield return new WaitForSeconds (0.5f);
			
			
			up_poin_7=true;
			
				yield return new WaitForSeconds (0.5f);
			
			
			up_poin_8=true;
			
		}
		
		
		
		
	}





	
	public virtual IEnumerator Main(){

		if (currentTime == 0) {

						Debug.Log ("nazi//////////////////////////////////////////xcxcvvc" + currentTime) ;


				}


		// The scene change happens six seconds after the coroutine starts, whatever currentTime
		// is.
		yield return new WaitForSeconds (6);
		
		Application.LoadLevel ("menu");

		
		
		

		
		
	}




}
