/*
 * Plays this object's AudioSource while the static mediumspeed_audio_bool is true and stops it
 * when false. Start clears the flag, so it begins silent.
 */
using System;
using UnityEngine;

[Serializable]
public class l3_audio_with_mediumspeed_sound : MonoBehaviour
{
	[NonSerialized]
	public static bool mediumspeed_audio_bool;

	public virtual void Start()
	{
		mediumspeed_audio_bool = false;
	}

	public virtual void Update()
	{
		if (mediumspeed_audio_bool)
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
