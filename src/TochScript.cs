/*
 * Sets the brake flag on the car control component found on the root object. This happens while
 * the Y key is held or when the on-screen Brake button is clicked.
 */
using UnityEngine;
[System.Serializable]

[ExecuteInEditMode()]
public class TochScript : MonoBehaviour {
	
	public CarControleScript carScript;
	private CarControleNitro nitro;
	public Rect buttonBrake;
	public Rect buttonNitro;

	public virtual void Start () {
		// Both components are looked up by type name on the root object, so this script must sit
		// somewhere under the car.
		carScript = ((CarControleScript)transform.root.gameObject.GetComponent("CarControleScript"));
		nitro = ((CarControleNitro)transform.root.gameObject.GetComponent("CarControleNitro"));
	}
	
	public virtual void Update () {
		
			if(Input.GetKey(KeyCode.Y))
				carScript.braked = true;
				
	}
	
	public virtual void OnGUI () {
			if(GUI.Button(buttonBrake, "Brake"))
				carScript.braked = true;
	}
	
}
