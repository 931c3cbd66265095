/*
 * Exposes one static hook that maps a string to an object; it does nothing until assigned.
 */
using System;
using UnityEngine;

// 获取程序集
public class AssetMonoBridge : MonoBehaviour {

    public static Func<string, object> GetAssemblyObject;

}
