using UnityEngine;
[System.Serializable]

/// <summary>
/// Sits on the car's root; TochScript's Brake button and the Y key set braked.
/// </summary>
public class CarControleScript : MonoBehaviour {

	public bool braked;

}
