/*
 * Keeps the camera over the object named "player car". Each Update copies the player's x and sets
 * y to the player's y plus 7, leaving z at its starting value. Awake finds the player, so that
 * object must exist when the scene loads. Awake also stores the starting offset, and its length
 * minus 0.5 as the raycast range.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_cameraMove : MonoBehaviour
{
	public float smooth = 1.5f;

	private Transform player;

	private Vector3 relCameraPos;

	private float relCameraPosMag;

	private Vector3 newPos;

	[NonSerialized]
	public static bool SmoothLookAt_stop;

	public virtual void Awake()
	{
		SmoothLookAt_stop = false;
		player = GameObject.Find("player car").transform;
		relCameraPos = transform.position - player.position;
		relCameraPosMag = relCameraPos.magnitude - 0.5f;
	}

	public virtual void Update()
	{
		Vector3 position = transform.position;
		position.x = player.transform.position.x;
		transform.position = position;
		position = transform.position;
		position.y = player.transform.position.y + 7f;
		transform.position = position;
	}

	/// <summary>
	/// Returns false when a ray cast from checkPos toward the player, within that range, first hits
	/// something other than the player. Otherwise it stores checkPos in newPos and returns true.
	/// </summary>
	public virtual bool ViewingPosCheck(Vector3 checkPos)
	{
		RaycastHit hitInfo = default(RaycastHit);
		if (Physics.Raycast(checkPos, player.position - checkPos, out hitInfo, relCameraPosMag) && hitInfo.transform != player)
		{
			return false;
		}
		newPos = checkPos;
		return true;
	}

	public virtual void SmoothLookAt()
	{
		Vector3 relPlayerPos = player.position - transform.position;
		Quaternion lookAtRotation = Quaternion.LookRotation(relPlayerPos, Vector3.up);
	}

	public virtual void Main()
	{
	}
}
