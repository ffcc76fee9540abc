/*
 * Keeps this object's audio playing while the static stop_audio_bool is true and stops it
 * otherwise. Start raises the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class l2_audio_with_stop_sound : MonoBehaviour
{
	[NonSerialized]
	public static bool stop_audio_bool = false;
	public virtual void Start()
	{
		stop_audio_bool = true;
	}
	public virtual void Update()
	{
		if(stop_audio_bool == true)
		{
			if(!audio.isPlaying) audio.Play();
		}
		else if(audio.isPlaying) audio.Stop();
	}
}
