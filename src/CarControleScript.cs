using UnityEngine;

/// <summary>
/// Sits on the car's root; TochScript's Brake button and the Y key set braked.
/// </summary>
[System.Serializable]
public class CarControleScript : MonoBehaviour {

	public bool braked;

}
