/*
 * Holds one group of scroll-view children under a container object, lays the flagged ones out in a
 * single row or column, and sizes the container to fit. Init picks the axis from a ScrollRect and
 * stores the gap and a fixed scale. UpdateGroupSize first refits children to their own children
 * when sizes are dynamic, then places every child whose stateList entry is true, sets the
 * container's width and height, and clears sizeDirty. stateList is read by the same index as
 * childList, so it needs at least as many entries.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScrollViewGroup
{
    public int                      groupIndex = -1;
    public GameObject               go;
    public List<GameObject>         childList = new List<GameObject>();
    public List<bool>               stateList = new List<bool>();
    public bool                     layouted;
    public bool                     sizeDirty;

    protected bool                  horizontalLayout;
    protected Vector2               layoutPadding;
    protected Vector3               staticScale;
    
    public void Init(ScrollRect rect, Vector2 grap, bool dynamicSize, Vector3 staticScale)
    {
        // Children go in a row when the ScrollRect does not scroll horizontally, and in a column
        // when it does.
        horizontalLayout = !rect.horizontal;
        // grap.x is the gap between entries in a row, grap.y the gap in a column.
        layoutPadding = grap;
        this.staticScale = staticScale;
    }

    public void UpdateGroupSize(bool dynamicSize)
    {
        foreach (GameObject goChild in childList)
        {
            if (goChild.activeSelf)
            {
                RectTransform rectTransform = goChild.GetComponent<RectTransform>();
                // Only active children that carry no Graphic of their own are refit. This pass
                // checks activeSelf, while the layout below checks stateList.
                if (dynamicSize && goChild.GetComponent<Graphic>() == null)
                {
                    CUITools.MakeRectFitChildren(rectTransform, false);
                }
            }
        }

        // With dynamic sizes each child's own localScale is used; otherwise staticScale takes its
        // place for every child.
        bool useStaticScale = !dynamicSize;
        Vector2 maxSize = Vector2.zero;
        if (horizontalLayout)
        {
            maxSize = _HorizontalLayout(childList, stateList, Vector2.zero, layoutPadding.x, null,
                                        useStaticScale, staticScale);
        }
        else
        {
            maxSize = _VerticalLayout(childList, stateList, Vector2.zero, layoutPadding.y, null,
                                      useStaticScale, staticScale);
        }

        RectTransform goTrans = go.transform as RectTransform;
        // The container takes the width and height of the whole laid-out block.
        goTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, maxSize.x);
        goTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, maxSize.y);

        ForceLayout();

        sizeDirty = false;
    }

    protected static Vector2 _HorizontalLayout(List<GameObject> goList, List<bool> stateList, Vector2 startPos, 
        float padding, List<float> deltaYList = null, bool useStaticScale = false, Vector3 staticScale = new Vector3())
    {
        Vector2 size = Vector2.zero;
        float   deltaX = 0;
        int     activeIndex = 0;
        for (int i = 0; i < goList.Count; i++)
        {
            GameObject go = goList[i];
            if (stateList[i])
            {
                RectTransform trans = go.transform as RectTransform;
                // Top-left anchors make anchoredPosition an offset from the parent's top-left
                // corner.
                trans.anchorMin = new Vector2(0f, 1f);
                trans.anchorMax = new Vector2(0f, 1f);

                Vector2 pivot = trans.pivot;
                Vector2 anchor = trans.rect.size;
                Vector3 scale = useStaticScale ? staticScale : trans.localScale;
                anchor = new Vector2(Mathf.Abs(scale.x * anchor.x), Mathf.Abs(scale.y * anchor.y));

                // Moves the pivot so the scaled rect's top-left corner lands on the slot. For a
                // 100x50 rect with pivot (0.5, 0.5) this gives (50, -25).
                Vector2 offPos = new Vector2(pivot.x * anchor.x, -(1f - pivot.y) * anchor.y);
                float deltaY = deltaYList == null ? 0f : deltaYList[i];
                trans.anchoredPosition = startPos + offPos + new Vector2(deltaX, deltaY);
                // With width 100 and padding 10, the next entry starts at deltaX 110.
                deltaX += anchor.x + padding;

                // Padding goes only between entries, so n entries add n-1 gaps.
                if (activeIndex > 0)
                {
                    size.x += padding;
                }
                size.x += anchor.x;
                // Height is the lowest bottom edge measured from the top. An entry with deltaY -5
                // and height 50 gives 55; a positive deltaY raises the entry and shrinks this
                // value.
                size.y = Mathf.Max(size.y, -deltaY + anchor.y);
                activeIndex ++;
            }
        }
        return size;
    }

    protected static Vector2 _VerticalLayout(List<GameObject> goList, List<bool> stateList, Vector2 startPos, float padding,
        List<float> deltaXList = null, bool useStaticScale = false, Vector3 staticScale = new Vector3())
    {
        Vector2 size = Vector2.zero;
        float   deltaY = 0;
        int     activeIndex = 0;
        for (int i = 0; i < goList.Count; i++)
        {
            GameObject go = goList[i];
            if (stateList[i])
            {
                RectTransform trans = go.transform as RectTransform;
                trans.anchorMin = new Vector2(0f, 1f);
                trans.anchorMax = new Vector2(0f, 1f);

                Vector2 pivot = trans.pivot;
                Vector2 anchor = trans.rect.size;
                Vector3 scale = useStaticScale ? staticScale : trans.localScale;
                anchor = new Vector2(Mathf.Abs(scale.x * anchor.x), Mathf.Abs(scale.y * anchor.y));

                Vector2 offPos = new Vector2(pivot.x * anchor.x, -(1f - pivot.y) * anchor.y);
                float deltaX = deltaXList == null ? 0f : deltaXList[i];
                trans.anchoredPosition = startPos + offPos + new Vector2(deltaX, deltaY);
                // deltaY becomes more negative as entries go down, because y grows upward.
                deltaY -= anchor.y + padding;

                if (activeIndex > 0)
                {
                    size.y += padding;
                }
                size.y += anchor.y;
                // Width is the widest entry plus its x offset: offset 20 with width 80 gives 100.
                size.x = Mathf.Max(size.x, deltaX + anchor.x);
                activeIndex ++;
            }
        }
        return size;
    }

    public void ForceLayout()
    {
    }
}
