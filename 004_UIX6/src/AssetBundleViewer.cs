/*
 * At Start, loads the bundle at streamingAssetsPath plus fileName and, when assetName is set,
 * loads that asset into obj. OnDestroy unloads the bundle with false, which keeps already loaded
 * assets alive.
 */
using UnityEngine;

public class AssetBundleViewer : MonoBehaviour {

    public AssetBundle targetAB;
    public string fileName ="/shader.u";

    public string assetName;

    public Object obj;

    // Use this for initialization
    void Start()
    {

        string path = AppUrls.streamingAssetsPath + fileName;

        Logger.Log(path);
        targetAB = AssetBundle.LoadFromFile(path);
        if(string.IsNullOrEmpty(assetName))
        {
            return;
        }
        obj = targetAB.LoadAsset(assetName);
    }

    void OnDestroy()
    {
        if (targetAB != null)
        {
            targetAB.Unload(false);
            targetAB = null;
        }
    }
}
