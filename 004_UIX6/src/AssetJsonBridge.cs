/*
 * On Awake, passes this GameObject and its serialized content string to the ParseJson callback, if
 * one is assigned.
 */
using System;
using UnityEngine;

// 解析Unity的Json信息
public class AssetJsonBridge : MonoBehaviour
{
    public static Action<GameObject, string> ParseJson;

    public string content = string.Empty;

    protected void Awake()
    {
        if (ParseJson != null)
        {
            ParseJson(base.gameObject, content);
        }
    }
}
