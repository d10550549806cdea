using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the engine's part: builds the scenes in code, loads Logo, runs frames of 1/60 s for the
/// seconds given (default 5), then prints each object of the scene in place of the screen.
/// </summary>
public static class Program {

    public static void Main(string[] args) {
        RegisterScenes();
        Application.LoadLevel("Logo");
        float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 5f;
        for (int frame = 0; frame < seconds * 60f; frame++) {
            EngineHost.RunFrame(1f / 60f);
        }
        foreach (GameObject shown in EngineHost.Objects) {
            Text text = shown.GetComponent<Text>();
            Console.WriteLine(shown.name + " " + shown.transform.position + (text ? " \"" + text.text + "\"" : ""));
        }
    }

    /// <summary>
    /// Scenes are engine data, so each is registered as the code that builds its objects.
    /// </summary>
    public static void RegisterScenes() {
        EngineHost.Scenes["Logo"] = () => new GameObject("Logo").AddComponent<MeldazoLogo>();
        EngineHost.Scenes["MainScene"] = () => {
            GameObject sceneCamera = new GameObject("Main Camera");
            sceneCamera.transform.position = new Vector3(0f, 0f, -10f);
            sceneCamera.AddComponent<Camera>();
            sceneCamera.AddComponent<CameraManager>();

            GameObject game = new GameObject("GameManager");
            game.AddComponent<GameManager>();
            game.AddComponent<AllSounds>().testSound = new List<string>(Enum.GetNames(typeof(SoundNames)));
            game.AddComponent<UserInputManager>();
            game.AddComponent<DontDestroyOnLoad>();

            // Built inactive, so LanguageComponent's Awake reads its textId once it is set.
            GameObject title = new GameObject("Title");
            title.SetActive(false);
            title.AddComponent<Text>();
            title.AddComponent<LanguageComponent>().textId = TextIds.Play;
            title.transform.position = new Vector3(0f, 2f, 0f);
            title.SetActive(true);
        };
    }
}
