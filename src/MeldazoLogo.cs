using UnityEngine;

public class MeldazoLogo : MonoBehaviour {
    
	// Use this for initialization
	void Start () {
        // The logo stays for 2 seconds before the main scene loads.
        Invoke("LoadGame", 2.0f); //Invoke a function after 2 seconds
	}

    void LoadGame()
    {
        // The scene must be added to the build settings.
        Application.LoadLevel("MainScene");

    }
}
