/*
 * Tears down the running game and restarts it from its first scene. A lazily created instance that
 * survives scene loads runs a coroutine that destroys every other object and waits two frames. It
 * then disposes the Lua state, frees asset bundles, TextMeshPro caches and singletons, loads
 * GameStart and destroys itself, so the next access to the instance creates a fresh one.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LuaStateRestarter : MonoBehaviour
{
    private static LuaStateRestarter _instance;

    public static LuaStateRestarter instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("LuaStateRestarter");
                // Kept across scene loads so that one helper persists between scenes.
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<LuaStateRestarter>();
            }
            return _instance;
        }
    }

    public void Restart()
    {
        StartCoroutine(RestartImpl());
    }

    private IEnumerator RestartImpl()
    {
        // 删掉除自己以外的所有GameObject
        foreach (var obj in Object.FindObjectsOfType<GameObject>())
        {
            if (obj != gameObject)
            {
                Destroy(obj);
            }
        }
        // 连续两帧, 确保所有已 Destroy 的 GameObject 所关联的 LuaState 的引用都被清理
        yield return null;
        yield return null;
        // 清理第一个 LuaState
        var L = LuaInterface.LuaState.Get(System.IntPtr.Zero);
        if (L != null)
            L.Dispose();

        // 清理所有已加载的 AssetBundle
        Res.ResManager.instance.ForceReleaseAllAB();

        // 清理 TMP 静态缓存
        TMPro.TMP_Text.ClearCache();
        TMPro.MaterialReferenceManager.Reset();

        // 清理单例类
        SingletonMgr.ClearAllInstance();

        // 重新加载第一个场景
        SceneManager.LoadSceneAsync("Assets/GameStart.unity");

        // 最后 Destroy 自己
        Object.Destroy(gameObject);
    }
}
