/*
 * Replaces the editor launch for WebGL. It skips the network check and apk_cfg.xml, and calls the
 * launch callback directly. The server config is read from root_cfg.xml one folder above the data
 * path. After the server XML loads, the manifest named by /root/Version's manifest attribute is
 * loaded and waited on.
 */
using System.Collections;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class PlatformLaunch_WebGL : PlatformLaunch_Editor
{
    string GetDataCdnPath()
    {
        return UnityEngine.Application.dataPath + "/../";
    }

    public override void Init()
    {

    }

    /// <summary>
    /// The callback runs synchronously inside StartLaunch, with no coroutine.
    /// </summary>
    public override void StartLaunch(System.Action callback)
    {
        _initGameAction = callback;
        _initGameAction();
    }

    public override IEnumerator BeforeInitServerXML(RefString error)
    {
        yield break;
    }

    public override IEnumerator AfterInitServerXML(RefString error)
    {
        string manifestFile = GameStart.GetServerRootXMLInfo("/root/Version", "manifest");
        Logger.Log("PlatformLaunch_WebGL manifestFile: " + manifestFile);
        Res.ResManager.instance.LoadManifest(manifestFile);

        //等待Manifest加载完成
        yield return Res.ResUtils.WaitForLoadFinished();
    }

    public override string GetServerCfgURL()
    {
        return GetDataCdnPath() + "root_cfg.xml";
    }

    private UnityEngine.Coroutine StartCoroutine(IEnumerator routine)
    {
        return GameStart.instance.StartCoroutine(routine);
    }
}
