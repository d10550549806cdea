using UnityEngine;

/// <summary>
/// Holds the text and sound loaders and sets the text language from the device at Awake.
/// </summary>
public class GameManager : MonoBehaviour {

    public static GameManager Instance;
    public TextLoaderManager TextLoader;
    public SoundLoaderManager SoundLoader;

    void Awake() {
        Instance = this;
        TextLoader = new TextLoaderManager();
        SoundLoader = new SoundLoaderManager();
        TextLoader.SetCurrentLanguage(LanguageDetection.GetDeviceLanguage());
    }
}
