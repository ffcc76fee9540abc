using System;
using UnityEngine;

[Serializable]
public class l3_audio_with_fire_sound : MonoBehaviour
{
	[NonSerialized]
	public static bool fire_audio_bool;

	public virtual void Start()
	{
		fire_audio_bool = true;
	}

	public virtual void Update()
	{
		if (fire_audio_bool)
		{
			if (!((Component)this).audio.isPlaying)
			{
				((Component)this).audio.Play();
			}
		}
		else if (((Component)this).audio.isPlaying)
		{
			((Component)this).audio.Stop();
		}
	}

	public virtual void Main()
	{
	}
}
