/*
 * Launch flow used in the editor: Init sets the paths of apk_cfg.xml in the hot-update folder and
 * in streaming assets. StartLaunch stores its callback, waits for GameStart's network check, and
 * then runs a coroutine on GameStart that reads the streaming-assets copy, parses it and fills the
 * static encryption fields before calling EnterGame. A read error shows a retry/quit box, and
 * retry re-invokes the stored callback to run the whole launch again. The server-XML hooks do
 * nothing here, so subclasses can override them.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Xml;
using UnityEngine;
using Object = UnityEngine.Object;

public class PlatformLaunch_Editor : IPlatformLaunch
{
    protected const string XML_NAME = "apk_cfg.xml";
    protected static string LocalRootCfgPath = null;
    protected static string APKRootCfgPath = null;
    protected static CustomXmlDoc _apkRootXML = new CustomXmlDoc();
    protected static bool isApkRootXMLLoaded = false;
    protected bool isClipPackage = false;
    /// <summary>
    /// Holds the StartLaunch callback so ReInitGame can restart the launch after a failed read.
    /// </summary>
    protected System.Action _initGameAction = null;

    /// <summary>
    /// Static and filled by InitEncryptInfo; the string fields keep their previous values whenever
    /// encryption is disabled.
    /// </summary>
    public static bool encryptEnable = false;
    public static string encryptKey = "";
    public static string abVersion = "";
    public static string classPrefix = "";
    public static string classSuffix = "";
    public static string methodPrefix = "";
    public static string methodSuffix = "";
    
    public bool IsClipPackage()
    {
        return isClipPackage;
    }

    public virtual int GetLocalMD5Version()
    {
        return 0;
    }

    public virtual void Init()
    {
        Logger.Info("PlatformLaunch_Editor.Init " + Time.realtimeSinceStartup.ToString());
        LocalRootCfgPath = AppUrls.hotUpdateFilePath + XML_NAME;
        APKRootCfgPath = AppUrls.streamingWWWPath + XML_NAME;
    }

    public virtual void StartLaunch(Action callback)
    {
        _initGameAction = callback;
        GameStart.instance.CheckNetwork(()=>{
            SetupUI.Instance.SetHint(CLanguageMgr.GetString("版本检查中"));
            SetupUI.Instance.BanshuInfoVisible(true);
            this.StartCoroutine(InitApkRootXMLGame());
        });
    }

    /// <summary>
    /// Stops without entering the game when the config fails to load; the retry dialog then takes
    /// over.
    /// </summary>
    protected IEnumerator InitApkRootXMLGame()
    {
        Logger.Log("Start InitApkRootXMLGame 0 " + Time.realtimeSinceStartup.ToString());

        RefString error = new RefString();
        yield return StartCoroutine(GetApkRootCfg(error));
        if (!string.IsNullOrEmpty(error.info)) yield break;

        GameStart.instance.EnterGame();
    }

    protected IEnumerator GetApkRootCfg(RefString error)
    {
        Logger.Log("GetApkRootCfg: " + APKRootCfgPath);
        RefBytes bytes = new RefBytes();

        SetupUI.Instance.SetHint(CLanguageMgr.GetString("导出根配置"));
        yield return StartCoroutine(GameStart.instance.LoadFileForm(APKRootCfgPath, (p, cur) =>
        {
            SetupUI.Instance.SetProgress(p, false);
            int total = 0;
            // Derives the total size from bytes so far and the fraction done, e.g. p=0.25 and
            // cur=1000 give a total of 4000. It stays 0 while either value is 0, which avoids
            // dividing by zero.
            if (p !=0 && cur !=0 )
            {
                total = (int)(cur / p);
            }
            SetupUI.Instance.SetHintWithSize(CLanguageMgr.GetString("导出根配置"), cur, total);
            Logger.Log("program updating ..." + p);
        }, error, bytes));
        if (!string.IsNullOrEmpty(error.info))
        {
            Logger.Error("get ApkRootCfg file error:" + error.info);
            PluginMsgAction.Instance.ShowMsgBox("ApkRootCfg :" + error.info, CLanguageMgr.GetString("重试"),
                CLanguageMgr.GetString("退出"), () =>
                {
                    PluginMsgAction.Instance.HideMsgBox();
                    Logger.Log("get ApkRootCfg file retry");
                    GameStart.Invoke(this.ReInitGame);
                }, () =>
                {
                    Application.Quit();
                });
            yield break;
        }

        // The file is decoded as UTF-8 before parsing. isApkRootXMLLoaded is set only after
        // LoadXml succeeds.
        string dataStr = System.Text.Encoding.UTF8.GetString(bytes.bytes);

        _apkRootXML.LoadXml(dataStr);
        isApkRootXMLLoaded = true;

        InitEncryptInfo();
    }

    /// <summary>
    /// A missing Encrypt node disables encryption, and only an enable value of exactly "1" turns it
    /// on. When it is on, every listed attribute must be present, because a missing one makes
    /// Attributes[...] null and .Value throw.
    /// </summary>
    private static void InitEncryptInfo()
    {
        XmlNode node = _apkRootXML.SelectSingleNode("/root/Encrypt");
        if (node == null)
        {
            encryptEnable = false;
            return;
        }

        encryptEnable = node.Attributes["enable"].Value == "1";
        if (!encryptEnable)
            return;
        encryptKey = node.Attributes["encryptKey"].Value;
        abVersion = node.Attributes["abVersion"].Value;
        classPrefix = node.Attributes["classPrefix"].Value;
        classSuffix = node.Attributes["classSuffix"].Value;
        methodPrefix = node.Attributes["methodPrefix"].Value;
        methodSuffix = node.Attributes["methodSuffix"].Value;
    }

    protected void ReInitGame()
    {
        GameStart.Invoke(_initGameAction);
    }

    #region SERVER_XML
    public virtual IEnumerator BeforeInitServerXML(RefString error)
    {
        yield break;
    }

    public virtual IEnumerator AfterInitServerXML(RefString error)
    {
        yield break;
    }

    public virtual string GetServerCfgURL()
    {
        return null;
    }

    public virtual string GetApkXMLInfo(string node, string attribute)
    {
        return null;
    }
    #endregion SERVER_XML

    /// <summary>
    /// The class is not a MonoBehaviour, so its coroutines run on GameStart.instance.
    /// </summary>
    protected Coroutine StartCoroutine(IEnumerator routine)
    {
        return GameStart.instance.StartCoroutine(routine);
    }
}
