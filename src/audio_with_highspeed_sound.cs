/*
 * Polls the static high-speed flag each frame, playing this object's audio while it is true and
 * stopping it otherwise. Start clears it.
 */
using UnityEngine;
[System.Serializable]

public class audio_with_highspeed_sound : MonoBehaviour {

 	[System.NonSerialized]public static bool highspeed_audio_bool ;

    public virtual void Start () {

        highspeed_audio_bool = false;


	}
	
	public virtual void Update () {
        if (highspeed_audio_bool)
        {

            if (!audio.isPlaying)
                audio.Play();
        }
        else
        {
            if (audio.isPlaying)
                audio.Stop();
        }
    }
	
}
