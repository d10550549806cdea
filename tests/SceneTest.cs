using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test on an empty scene at the default screen, in English.
/// </summary>
public abstract class SceneTest {

    protected SceneTest() {
        foreach (GameObject left in EngineHost.Objects) {
            UnityEngine.Object.Destroy(left);
        }
        Time.timeScale = 1f;
        Screen.width = 1920;
        Screen.height = 1080;
        TextLoaderManager.currentLanguage = SuportedLanguages.EN;
    }

    /// <summary>
    /// Runs frames of 1/60 s for about the given seconds.
    /// </summary>
    protected static void Run(float seconds) {
        for (int frame = 0; frame < Math.Round(seconds * 60f); frame++) {
            EngineHost.RunFrame(1f / 60f);
        }
    }

    protected static GameObject Find(string name) {
        return EngineHost.Objects.FirstOrDefault(o => o.name == name);
    }
}
