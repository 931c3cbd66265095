/*
 * Picks the UI language once, on first access to Instance, and serves lookups through static
 * members. The order is the saved choice, then Chinese for Chinese system languages, then the
 * first language LanguageUtil maps. Chinese text is the lookup key, so CNS passes strings through
 * unchanged. The default logo path is swapped for a per-language logo.
 */
using System.Collections.Generic;
using UnityEngine;

public class CLanguageMgr : SingletonBase
{
    public static string DEFAULT_LOGO_PATH = "rawtexture/logo.png";
    /// <summary>
    /// Static members read this. It stays CNS until Instance is first touched, so GetString and
    /// Translate pass text through before then.
    /// </summary>
    public static LanguageType type = LanguageType.CNS;

    private static Dictionary<LanguageType, string> languageTypeToLogoPath; 

    private static CLanguageMgr _instance;

    public static CLanguageMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new CLanguageMgr();
                _instance.Init();
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        _instance = null;
    }

    void Init()
    {
        LanguageUtil.InitData();
        // -1 means nothing is saved under the "Language" key; any other number is cast straight to
        // LanguageType.
        int tmplangInstegerType = PlayerPrefs.GetInt("Language", -1);
        if (tmplangInstegerType == -1)
        {
            SystemLanguage systemLanguage =  Application.systemLanguage;
            if (systemLanguage == SystemLanguage.Chinese
                || systemLanguage == SystemLanguage.ChineseSimplified)
            {
                type = LanguageType.CNS;
            }
            else
            {
                type = LanguageUtil.GetMapFristLanguageType();
            }
        }
        else
        {
            type = (LanguageType)tmplangInstegerType;
        }

        // 初始化各语言logo
        languageTypeToLogoPath = new Dictionary<LanguageType, string>();
        languageTypeToLogoPath.Add(LanguageType.EN, "rawtexture/logo-EN.png");
    }

    public static string GetString(string key)
    {
        if (type == LanguageType.CNS)
        {
            return key;
        }
        return LanguageUtil.GetString(type, key);
    }

    public static void Translate(GameObject go)
    {
        if (type == LanguageType.CNS)
        {
            return;
        }

        UILabel[] labels = go.GetComponentsInChildren<UILabel>();
        foreach (UILabel label in labels)
        {
            // Each label's current text is the key, so labels must still hold their CNS text when
            // this runs.
            label.text = GetString(label.text);
        }
    }

    public static string GetLogoPathByLanguageType(string resName)
    {
        if (resName != DEFAULT_LOGO_PATH)
        {
            return resName;
        }

        if (null == languageTypeToLogoPath)
        {
            return resName;
        }

        string newLogoPath = null;
        if (languageTypeToLogoPath.TryGetValue(type, out newLogoPath))
        {
            return newLogoPath;
        }

        // Only EN has an entry; CNS and every other language fall back to the default logo.
        return DEFAULT_LOGO_PATH;
    }
}
