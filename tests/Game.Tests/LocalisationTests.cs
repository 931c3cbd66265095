// Localisation: CLanguageMgr picks the language (the player's saved choice, else the system
// language) and its GetString/Translate give the game's texts in it through LanguageUtil.
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LocalisationTests : IDisposable
{
    /// <summary>
    /// Read before any test changes it; Dispose puts it back.
    /// </summary>
    readonly SystemLanguage _savedSystemLanguage = Application.systemLanguage;

    public void Dispose()
    {
        // Resets the saved choice, the system language, the static type and the instance, so the
        // next test builds its manager from scratch.
        PlayerPrefs.DeleteKey("Language");
        Application.systemLanguage = _savedSystemLanguage;
        CLanguageMgr.type = LanguageType.CNS;
        CLanguageMgr.Instance.ClearInstance();
    }

    // The manager as the game creates it on first use.
    static void StartLanguage()
    {
        // Clearing first makes Instance build a new manager, which picks its language again from
        // the Language pref or the system language.
        CLanguageMgr.Instance.ClearInstance();
        Assert.NotNull(CLanguageMgr.Instance);
    }

    [Fact]
    public void TheLaunchShowsItsNetworkBoxInTheChosenLanguage()
    {
        Assert.NotNull(TestWorld.Lua);
        PlayerPrefs.SetInt("Language", (int)LanguageType.CNT);
        StartLanguage();
        var lines = new List<string>();
        Action<int, string> onLog = (level, text) => lines.Add(text);
        bool isEditor = Logger.isEditor;
        NetworkReachability reachability = Application.internetReachability;
        // With isEditor off and no network, the asserts expect the box text to reach LogHandler
        // and the callback never to run. All three statics are put back in finally, even if
        // CheckNetwork throws.
        Logger.isEditor = false;
        Logger.LogHandler += onLog;
        Application.internetReachability = NetworkReachability.NotReachable;
        try
        {
            GameStart.instance.CheckNetwork(() => lines.Add("entered"));
        }
        finally
        {
            Logger.LogHandler -= onLog;
            Logger.isEditor = isEditor;
            Application.internetReachability = reachability;
        }

        // The box text and its buttons in the saved CNT choice.
        Assert.Contains("[MsgBox] 連接伺服器失敗, 請檢查網路設置 [重試] [退出]", lines);
        Assert.DoesNotContain("entered", lines);
    }

    [Theory]
    [InlineData(SystemLanguage.ChineseSimplified, "重试")]
    [InlineData(SystemLanguage.English, "重試")] // no saved choice: the first language with texts
    public void WithoutAChoiceTheSystemLanguageDecides(SystemLanguage system, string expected)
    {
        Application.systemLanguage = system;
        StartLanguage();
        // Keys are the simplified texts; the expected value is what the chosen language shows for
        // that key.
        Assert.Equal(expected, CLanguageMgr.GetString("重试"));
    }

    [Fact]
    public void UntranslatedTextsAndLanguagesKeepTheKeyAndLabelsAreTranslated()
    {
        PlayerPrefs.SetInt("Language", (int)LanguageType.EN);
        StartLanguage();
        // EN has no text for this key, so the key itself comes back, yet the logo path still gains
        // the -EN suffix.
        Assert.Equal("重试", CLanguageMgr.GetString("重试"));
        Assert.Equal("rawtexture/logo-EN.png", CLanguageMgr.GetLogoPathByLanguageType(CLanguageMgr.DEFAULT_LOGO_PATH));

        PlayerPrefs.SetInt("Language", (int)LanguageType.CNT);
        StartLanguage();
        Assert.Equal("no such text", CLanguageMgr.GetString("no such text"));
        // CNT leaves both an unknown key and the default logo path unchanged.
        Assert.Equal(CLanguageMgr.DEFAULT_LOGO_PATH, CLanguageMgr.GetLogoPathByLanguageType(CLanguageMgr.DEFAULT_LOGO_PATH));
        var root = new GameObject("panel");
        var child = new GameObject("button");
        child.transform.SetParent(root.transform);
        UILabel label = child.AddComponent<UILabel>();
        label.text = "确定";
        try
        {
            // Translate is given the root, yet the label on its child changes, so it reaches
            // children too.
            CLanguageMgr.Translate(root);
            Assert.Equal("確認", label.text);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(root);
        }
    }
}
