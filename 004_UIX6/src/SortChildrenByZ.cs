/*
 * Every LateUpdate, in edit mode as well, reorders this transform's direct children so that
 * sibling order follows world z: the child with the lowest z gets index 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class SortChildrenByZ : MonoBehaviour
{
    protected Transform _cacheTrans;
	public Transform cacheTransform { get { return _cacheTrans ?? (_cacheTrans = GetComponent<Transform>()); } }

    protected struct SortItem {
        public Transform trans;
        public Vector3 pos;
    }

    protected List<SortItem> _tempList = new List<SortItem>();

    protected static int CompareSortItem(SortItem a, SortItem b) {
        if (!(a.pos.z < b.pos.z)) {
            return 1;
        }
        return -1;
    }
    
	void LateUpdate()
    {
        var tf = cacheTransform;
        int cnt = tf.childCount;
        // Children are collected by reference before any index changes, because each
        // SetSiblingIndex call shifts the indices that GetChild would use.
        _tempList.Clear();
        for (int i = 0; i < cnt; i++) {
            var trans = tf.GetChild(i);
            var sortitem = new SortItem();
            sortitem.trans = trans;
            sortitem.pos = trans.position;
            _tempList.Add(sortitem);
        }
        _tempList.Sort(CompareSortItem);
        for (int i = 0; i < cnt; i++) {
            var sortitem = _tempList[i];
            sortitem.trans.SetSiblingIndex(i);
        }
        _tempList.Clear();
	}
}
