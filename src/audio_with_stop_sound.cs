/*
 * Polls the static stop flag each frame, playing this object's audio while it is true and stopping
 * it otherwise. Start sets it true.
 */
using UnityEngine;
[System.Serializable]

public class audio_with_stop_sound : MonoBehaviour {

 	[System.NonSerialized]public static bool stop_audio_bool ;

    public virtual void Start () {

        stop_audio_bool = true;


	}
	
	public virtual void Update () {
        if (stop_audio_bool)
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
