/*
 * Plays this object's AudioSource while stop_audio_bool is true and stops it otherwise. Start sets
 * the flag, so the sound plays from the start.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_audio_with_stop_sound : MonoBehaviour
{
	[NonSerialized]
	public static bool stop_audio_bool;

	public virtual void Start()
	{
		stop_audio_bool = true;
	}

	public virtual void Update()
	{
		if (stop_audio_bool)
		{
			if (!audio.isPlaying)
			{
				audio.Play();
			}
		}
		else if (audio.isPlaying)
		{
			audio.Stop();
		}
	}

	public virtual void Main()
	{
	}
}
