using UnityEngine;

public class SoundLoaderManager
{

    /// <summary>
    /// Plays the clip that the AllSounds on GameManager's object names for sound, from
    /// Resources/Sounds, on a new AudioSource there.
    /// </summary>
    public void AddFxSound(SoundNames sound, bool loop)
    {
        GameObject owner = GameManager.Instance.gameObject;
        AudioSource source = owner.AddComponent<AudioSource>();
        source.clip = Resources.Load<AudioClip>("Sounds/" + owner.GetComponent<AllSounds>().GetSoundName(sound));
        source.loop = loop;
        source.Play();
    }
}
