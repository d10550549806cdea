/*
 * Starts from the Logo scene with a French UI culture, expects the title in French, then expects a
 * second load of MainScene to keep the first GameManager while the title is rebuilt.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartTests : SceneTest {

    [Fact]
    public void LogoLoadsMainSceneInTheDeviceLanguageAndKeepsTheGameManager() {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo("fr-FR");
        try {
            Program.RegisterScenes();
            Application.LoadLevel("Logo");
            // 114 frames is too early for the title; 12 more frames bring the main scene, so the
            // switch is expected between 1.9 and 2.1 s.
            Run(1.9f);
            Assert.Null(Find("Title"));
            Run(0.2f);
            Assert.Null(Find("Logo"));
            GameObject title = Find("Title");
            Assert.Equal("Jouer", title.GetComponent<Text>().text);

            GameObject firstManager = Find("GameManager");
            Application.LoadLevel("MainScene");
            GameObject[] managers = EngineHost.Objects.Where(o => o.name == "GameManager").ToArray();
            // The first GameManager survives and the new scene adds another, so two are expected,
            // with the old one first.
            Assert.Equal(2, managers.Length);
            Assert.Same(firstManager, managers[0]);
            Assert.False(title);
            Assert.Equal("Jouer", Find("Title").GetComponent<Text>().text);
        } finally {
            CultureInfo.CurrentUICulture = culture;
        }
    }
}
