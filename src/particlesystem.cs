/*
 * On each frame the static particle flag is true, sets the particle limit to 5000 and emits 5000
 * more. Otherwise it stops the system.
 */
using System;
using UnityEngine;

[Serializable]
public class particlesystem : MonoBehaviour
{
	[NonSerialized]
	public static bool particle=false;
	public virtual void Start()
	{
		particle=false;
	}
	public virtual void Update()
	{
		if(particle==true)
		{
			gameObject.particleSystem.maxParticles=5000;
			gameObject.particleSystem.Emit(5000);
			Debug.Log("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
		else
			gameObject.particleSystem.Stop();

	}
}
