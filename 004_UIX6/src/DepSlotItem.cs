/*
 * Serializable holder for a list of path strings; the constructor keeps the passed list itself.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class DepSlotItem
{
    [SerializeField]
    public List<string> pathList = new List<string>();

    public DepSlotItem(List<string> pathList)
    {
        this.pathList = pathList;
    }
}
