/*
 * Keeps the camera locked to an object that Awake finds by name. Every frame the camera copies
 * that object's x, sits 7 units above its y and keeps its own z. Awake also records the starting
 * distance to the object, and ViewingPosCheck uses it as the length of a raycast that tests
 * whether a candidate position has a clear line to the object.
 */
using UnityEngine;
using System;

[Serializable]
public class l2_cameraMove : MonoBehaviour
{
	public float smooth;
	private Transform player;
	private Vector3 relCameraPos;
	private float relCameraPosMag;
	private Vector3 newPos;
	[NonSerialized]
	public static bool SmoothLookAt_stop;
	
	public l2_cameraMove ()
	{
		this.smooth = 1.5F;
	}
	
	public virtual void  Awake ()
	{
		l2_cameraMove.SmoothLookAt_stop = false;
		this.player = GameObject.Find("dineshki gadi").transform;
		this.relCameraPos = this.transform.position - this.player.position;
		// Ray length for ViewingPosCheck: a starting offset of 10 gives 9.5, so the ray stops just
		// short of the object.
		this.relCameraPosMag = this.relCameraPos.magnitude - 0.5F;
	}
	
	public virtual void  Update ()
	{
		this.transform.position = new Vector3(this.player.transform.position.x, this.transform.position.y, this.transform.position.z);
		// This reads the position written just above, so x keeps the value copied there and only y
		// is replaced.
		this.transform.position = new Vector3(this.transform.position.x, this.player.transform.position.y + 7F, this.transform.position.z);
	}
	
	public virtual bool ViewingPosCheck(Vector3 checkPos)
	{
		RaycastHit hit = default(RaycastHit);
		// Fails only when something other than the tracked object blocks the ray; a miss within
		// the length counts as clear.
		if (Physics.Raycast(checkPos, this.player.position - checkPos, out hit, this.relCameraPosMag) && hit.transform != this.player)
			return false;
		this.newPos = checkPos;
		return true;
	}
	
	public virtual void  SmoothLookAt ()
	{
		Vector3 relPlayerPos = this.player.position - this.transform.position;
		Quaternion lookAtRotation = Quaternion.LookRotation(relPlayerPos, Vector3.up);
	}
	
	public virtual void  Main ()
	{
	}
}
