/*
 * Public helpers that play a sound through GameManager's sound loader or log the current game
 * time.
 */
using UnityEngine;

public class OnObjectEventAnimation : MonoBehaviour {

    public void AddSound (SoundNames sound) {
        GameManager.Instance.SoundLoader.AddFxSound(sound, false);
    }
    
    public void ShowTime () {
        Debug.Log("time in Animation " + Time.time);
    }
    
    
}
