/*
 * Draws a full-screen background box with the bg skin on each GUI pass and returns to the "menu"
 * scene on Escape.
 */
using UnityEngine;
[System.Serializable]

public class about_us : MonoBehaviour {
	
	public GUISkin bg;
	public GUISkin exit;


	public virtual void Start () {
	
	}
	
	public virtual void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
	 	{
	 		Application.LoadLevel ("menu");
		}
	}
	
	public virtual void OnGUI () {
		GUI.skin = bg;
		GUI.Box (new Rect (0,0,Screen.width,Screen.height), string.Empty);
	}
	
}
