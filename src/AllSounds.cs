/*
 * Looks up a sound name string by casting a SoundNames value to a testSound index.
 */
using UnityEngine;
using System.Collections.Generic;

public class AllSounds : MonoBehaviour {

    public bool showSettings;
    [HideInInspector]public List<string> testSound;   

    public string GetSoundName(SoundNames soundName)
    {
        return testSound[((int)soundName)];
    }
}
