/*
 * Each frame while the static particle flag is true, this sets the particle system's cap to 5000
 * and emits 5000 particles; otherwise it stops the system. Start clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_particlesystem : MonoBehaviour
{
	public virtual void Start()
	{
		particle = false;
	}

	public virtual void Update()
	{
		if (particle)
		{
			gameObject.particleSystem.maxParticles = 5000;
			gameObject.particleSystem.Emit(5000);
			UnityEngine.Debug.Log("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
		else
		{
			gameObject.particleSystem.Stop();
		}
	}

	public virtual void Main()
	{
	}

	public l2_particlesystem()
	{
	}

	[NonSerialized()]
	public static bool particle;
}
