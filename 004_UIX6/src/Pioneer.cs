/*
 * Keeps a flag persisted in PlayerPrefs: Init loads it (default off), and JoinPioneerServer saves
 * it and sends NoticeDefine.PioneerChanged only when it really changes.
 */
using UnityEngine;

public class Pioneer
{
    public static bool IsPioneer { get { return _isPioneer; } }

    static string KEY_IS_PIONEER = "IS_PIONEER";
    static bool _isPioneer = false;

    public static void Init()
    {
        _isPioneer = PlayerPrefs.GetInt(KEY_IS_PIONEER, 0) == 1;
        Logger.Log("[Pioneer.Init] IsPioneer:" + _isPioneer);
    }

    public static bool JoinPioneerServer(bool isPioneer)
    {
        // Returns false, with no save or notice, when the value is already set.
        if (_isPioneer == isPioneer)
        {
            return false;
        }
        _isPioneer = isPioneer;
        PlayerPrefs.SetInt(KEY_IS_PIONEER, _isPioneer ? 1 : 0);
        NoticeManger.SendNotice(NoticeDefine.PioneerChanged);
        Logger.Log("JoinPioneerServer " + isPioneer);
        return true;
    }
}
