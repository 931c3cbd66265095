using System;
using System.Collections;

/// <summary>
/// One launch flow per platform (PlatformLaunch_Editor, _App, _WebGL). GameStart calls Init and
/// StartLaunch, then around loading the server root config BeforeInitServerXML, GetServerCfgURL
/// and AfterInitServerXML; the coroutines report failure through error.info.
/// </summary>
public interface IPlatformLaunch
{
    void Init();

    void StartLaunch(Action callback);

    IEnumerator BeforeInitServerXML(RefString error);

    IEnumerator AfterInitServerXML(RefString error);

    string GetServerCfgURL();

    string GetApkXMLInfo(string node, string attribute);

    int GetLocalMD5Version();

    bool IsClipPackage();
}
