/*
 * Keeps the camera above the object found in Awake: each Update copies that object's x and sets
 * the camera 7 units above its y, leaving z as it is.
 */
using UnityEngine;
[System.Serializable]
public class cameraMove : MonoBehaviour {
	
	public float smooth = 1.5f;
	
	Transform player;
	Vector3 relCameraPos;

	float relCameraPosMag;
	Vector3 newPos;
	
	public static bool SmoothLookAt_stop;

	public  virtual void Awake () {
		SmoothLookAt_stop = false;
		player = GameObject.Find("dineshki gadi").transform;
		relCameraPos = transform.position - player.position;
		// Worked example: a starting distance of 10.5 gives a ray length of 10.
		relCameraPosMag = relCameraPos.magnitude - 0.5f;
	}

	public  virtual void Update () {
		Vector3 temp;
		
		temp = transform.position;
	
		temp.x = player.transform.position.x ;
		transform.position = temp ;
		
		temp = transform.position;
		temp.y = player.transform.position.y + 7.0f;
		
		transform.position = temp ;

	}
	
	/// <summary>
	/// Returns true and stores checkPos in newPos when a ray toward the object, up to
	/// relCameraPosMag long, hits nothing else first.
	/// </summary>
	public  virtual bool ViewingPosCheck ( Vector3 checkPos   ){
		RaycastHit hit =new RaycastHit();       
		if (Physics.Raycast (checkPos, player.position - checkPos, out hit, relCameraPosMag) && hit.transform != player)
			return false;
		newPos = checkPos;
		return true;
	}
	
	public  virtual void SmoothLookAt (){
		Vector3 relPlayerPosition = player.position - transform.position;
		Quaternion lookAtRotation = Quaternion.LookRotation (relPlayerPosition, Vector3.up);

	}
	
	public virtual void Main () {}
}
