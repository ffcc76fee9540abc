using UnityEngine;
[System.Serializable]

/// <summary>
/// Sits on the car's root, where TochScript looks it up.
/// </summary>
public class CarControleNitro : MonoBehaviour {

}
