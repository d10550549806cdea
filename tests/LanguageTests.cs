/*
 * Checks the text table and the components around it: a LanguageComponent fills its Text from the
 * current language, GetText reads the column of the language set, LanguageChecker cycles or pins
 * the language, and LanguageDetection maps the UI culture. TextLoaderManager.currentLanguage is
 * static and is reset to English before each test.
 */
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageTests : SceneTest {

    [Fact]
    public void LanguageComponentShowsItsRowInTheCurrentLanguage() {
        new GameObject("GameManager").AddComponent<GameManager>();
        TextLoaderManager.currentLanguage = SuportedLanguages.DE;
        GameObject label = new GameObject("Label");
        // The textId is set while the label is inactive; enabling it afterwards is when the German
        // row is expected to appear.
        label.SetActive(false);
        Text text = label.AddComponent<Text>();
        label.AddComponent<LanguageComponent>().textId = TextIds.Back;
        label.SetActive(true);
        Assert.Equal("Zurück", text.text);
    }

    [Theory]
    [InlineData(SuportedLanguages.EN, "Play")]
    [InlineData(SuportedLanguages.FR, "Jouer")]
    [InlineData(SuportedLanguages.ES, "Jugar")]
    [InlineData(SuportedLanguages.DE, "Spielen")]
    [InlineData(SuportedLanguages.IT, "Gioca")]
    [InlineData(SuportedLanguages.RU, "Играть")]
    [InlineData(SuportedLanguages.JA, "プレイ")]
    [InlineData(SuportedLanguages.KO, "플레이")]
    [InlineData(SuportedLanguages.ZH, "开始游戏")]
    [InlineData(SuportedLanguages.PL, "Graj")]
    [InlineData(SuportedLanguages.PT, "Jogar")]
    [InlineData(SuportedLanguages.HU, "Játék")]
    [InlineData(SuportedLanguages.AR, "العب")]
    public void GetTextReadsTheColumnOfTheLanguageSet(SuportedLanguages language, string expected) {
        // SetCurrentLanguage is expected to change the static currentLanguage, which GetText then
        // uses to pick a column of the Play row.
        TextLoaderManager loader = new TextLoaderManager();
        loader.SetCurrentLanguage(language);
        Assert.Equal(language, TextLoaderManager.currentLanguage);
        Assert.Equal(expected, loader.GetText("Play"));
    }

    [Fact]
    public void GetTextThrowsForAnUnknownIdAndForAMissingColumn() {
        TextLoaderManager loader = new TextLoaderManager();
        // An id with no row is expected to throw NullReferenceException.
        Assert.Throws<NullReferenceException>(() => loader.GetText("NoSuchText"));
        // The private static table is reached by reflection so a row can be added that fills only
        // the English column.
        LanguageXMLManager table = (LanguageXMLManager)typeof(TextLoaderManager).GetField("languages", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        LanguageXMLColumns row = new LanguageXMLColumns { StringID = "EnglishOnly", EN = "Only" };
        table.SavedItems.Add(row);
        try {
            Assert.Equal("Only", loader.GetText("EnglishOnly"));
            // With Hungarian set, the row's unset HU column is expected to throw the same
            // exception; the row is removed in finally because the table is static and shared with
            // later tests.
            TextLoaderManager.currentLanguage = SuportedLanguages.HU;
            Assert.Throws<NullReferenceException>(() => loader.GetText("EnglishOnly"));
        } finally {
            table.SavedItems.Remove(row);
        }
    }

    [Fact]
    public void LanguageCheckerStepsEverySpeedSecondsAndWrapsToEnglish() {
        LanguageChecker checker = new GameObject("Checker").AddComponent<LanguageChecker>();
        // The first second leaves the language at value 0, and each further 2 s is expected to
        // step one language.
        checker.speed = 2;
        Run(1f);
        for (int step = 1; step <= 13; step++) {
            Assert.Equal((SuportedLanguages)(step - 1), TextLoaderManager.currentLanguage);
            Run(2f);
            // step % 13 expects 13 languages, so after the 13th step the language wraps back to
            // value 0, English; the checker's own field must follow the static one.
            Assert.Equal((SuportedLanguages)(step % 13), TextLoaderManager.currentLanguage);
            Assert.Equal(TextLoaderManager.currentLanguage, checker.currentLanguage);
        }
    }

    [Fact]
    public void LanguageCheckerWithoutAutoChangeForcesItsLanguage() {
        LanguageChecker checker = new GameObject("Checker").AddComponent<LanguageChecker>();
        // With auto change off, one frame is expected to copy the checker's own language into the
        // static current language.
        checker.autoChangeLanguage = false;
        checker.currentLanguage = SuportedLanguages.KO;
        Run(1f / 60f);
        Assert.Equal(SuportedLanguages.KO, TextLoaderManager.currentLanguage);
    }

    [Theory]
    [InlineData("de-DE", SuportedLanguages.DE)]
    [InlineData("pl-PL", SuportedLanguages.EN)]
    public void DeviceLanguageIsMappedOrFallsBackToEnglish(string culture, SuportedLanguages expected) {
        // The UI culture is process-wide, so it is restored in finally; de-DE is expected to give
        // DE and pl-PL to give EN.
        CultureInfo before = CultureInfo.CurrentUICulture;
        CultureInfo.CurrentUICulture = new CultureInfo(culture);
        try {
            Assert.Equal(expected, LanguageDetection.GetDeviceLanguage());
        } finally {
            CultureInfo.CurrentUICulture = before;
        }
    }
}
