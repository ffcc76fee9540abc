/*
 * While the static particle flag is true, each frame caps this object's particle system at 5000
 * live particles and emits 5000 more; otherwise it stops the system. Start clears the flag.
 */
using UnityEngine;

public class l3_particlesystem : MonoBehaviour
{
	
	public static bool particle;
	// Use this for initialization
	
	void Start ()
	{
		
		
		particle = false;
		
	}
	

	void Update ()
	{



		if (particle)
		{
			gameObject.particleSystem.maxParticles = 5000;
			gameObject.particleSystem.Emit(5000);
			Debug.Log ("%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%%");
		}
		else
		{
			gameObject.particleSystem.Stop();
		}
	}


	
}
