/*
 * Holds the shared sound sources and clips; Click puts the confirm clip or the plain click clip on
 * the click source and plays it.
 */
using UnityEngine;

public class GameEngineAudio {
    public AudioSource audioSourceBackground;
    public AudioSource audioSourceClick;
    public AudioClip audioClipClick;
    public AudioClip audioClipConfirm;

    public void Click(bool confirm) {
        audioSourceClick.clip=confirm ? audioClipConfirm : audioClipClick;
        audioSourceClick.Play();
    }
}
