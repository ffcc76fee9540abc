using UnityEngine;

/// <summary>
/// Sits on the car's root, where TochScript looks it up.
/// </summary>
[System.Serializable]
public class CarControleNitro : MonoBehaviour {

}
