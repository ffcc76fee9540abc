/*
 * Keeps this object's audio playing while the static slowspeed_audio_bool is true and stops it
 * otherwise. Start clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_audio_with_slowspeed_sound : MonoBehaviour
{
	[NonSerialized]
	public static bool slowspeed_audio_bool = false;
	public virtual void Start()
	{
		slowspeed_audio_bool = false;
	}
	public virtual void Update()
	{
		if(slowspeed_audio_bool == true)
		{
			if(!audio.isPlaying) audio.Play();
		}
		else if(audio.isPlaying) audio.Stop();
	}
}
