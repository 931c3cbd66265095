/*
 * Static helpers for scroll views. Two layout functions place active GameObjects in a row or a
 * column, starting from a point measured from the parent's top-left corner, and return the block's
 * width and height. Overloads that take Transforms copy their objects into a shared buffer and
 * call the same layout code. The class also maps a RectTransform's rect into another transform's
 * space as a bounds box, and creates page objects sized to a scroll view.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScrollViewUtils
{
		/// <summary>
		/// 水平布局排列物件
		/// </summary>
		/// <param name="goList"> 物件列表 </param>
		/// <param name="startPos"> 开始排列位置 (以游戏物件父视图的左上角为基础锚点的位置) </param>
		/// <param name="padding"> 每个物件左右间距 </param>
		/// <param name="deltaYList"> 物件纵向 y 方向偏移值 </param>
		/// <returns> 返回排列后的物件总长宽 </returns>
		public static Vector2 HorizontalLayout(List<GameObject> goList, Vector2 startPos, 
                    float padding, List<float> deltaYList = null, bool useStaticScale = false, Vector3 staticScale = new Vector3())
		{
				Vector2 totalSize = Vector2.zero;
				float   deltaX = 0;
				int     activeIndex = 0;
				for (int i = 0; i < goList.Count; i++)
				{
						GameObject go = goList[i];
						// Inactive objects are skipped and take no space or gap. The offset list
						// is still read at index i, so it must be as long as goList.
						if (go.activeSelf)
						{
								RectTransform trans = go.transform as RectTransform;
								trans.anchorMin = new Vector2(0f, 1f);
								trans.anchorMax = new Vector2(0f, 1f);

								Vector2 pivot = trans.pivot;
								Vector2 rectSize = trans.rect.size;
								Vector3 scale = useStaticScale ? staticScale : trans.localScale;
								// Abs keeps a mirrored (negative) scale from producing a negative
								// size.
								rectSize = new Vector2(Mathf.Abs(scale.x * rectSize.x), Mathf.Abs(scale.y * rectSize.y));
								
								// For a 100x50 rect with pivot (0.5, 0.5) the pivot sits at (50,
								// -25), which puts the rect's top-left corner at the slot.
								Vector2 offPos = new Vector2(pivot.x * rectSize.x, -(1f - pivot.y) * rectSize.y);
								float deltaY = deltaYList == null ? 0f : deltaYList[i];
								trans.anchoredPosition = startPos + offPos + new Vector2(deltaX, deltaY);
								// With padding 10, a 100-wide entry moves the next slot 110 to the
								// right.
								deltaX += rectSize.x + padding;

								// Only gaps between active entries are counted: three entries add
								// two paddings.
								if (activeIndex > 0)
								{
				                    totalSize.x += padding;
				                }
				                totalSize.x += rectSize.x;
				                // An entry shifted to deltaY -5 with height 50 needs 55 of height.
				                totalSize.y = Mathf.Max(totalSize.y, -deltaY + rectSize.y);
				                activeIndex ++;
						}
				}
				return totalSize;
		}

		/// <summary>
		/// 垂直布局排列物件
		/// </summary>
		/// <param name="goList"> 物件列表 </param>
		/// <param name="startPos"> 开始排列位置 (以游戏物件父视图的左上角为基础锚点的位置) </param>
		/// <param name="padding"> 每个物件上下间距 </param>
		/// <param name="deltaXList"> 物件横向 x 方向偏移值 </param>
		/// <returns>
		/// 返回排列后的物件总长宽
		/// </returns>
    public static Vector2 VerticalLayout(List<GameObject> goList, Vector2 startPos, 
                    float padding, List<float> deltaXList = null, bool useStaticScale = false, Vector3 staticScale = new Vector3())
		{
				Vector2 totalSize = Vector2.zero;
				float deltaY = 0;
				int     activeIndex = 0;
				for (int i = 0; i < goList.Count; i++)
				{
						GameObject go = goList[i];
						if (go.activeSelf)
						{
								RectTransform trans = go.transform as RectTransform;
								trans.anchorMin = new Vector2(0f, 1f);
								trans.anchorMax = new Vector2(0f, 1f);

								Vector2 pivot = trans.pivot;
								Vector2 rectSize = trans.rect.size;
								Vector3 scale = useStaticScale ? staticScale : trans.localScale;
								rectSize = new Vector2(Mathf.Abs(scale.x * rectSize.x), Mathf.Abs(scale.y * rectSize.y));

								Vector2 offPos = new Vector2(pivot.x * rectSize.x, -(1f - pivot.y) * rectSize.y);
								float deltaX = deltaXList == null ? 0f : deltaXList[i];
								trans.anchoredPosition = startPos + offPos + new Vector2(deltaX, deltaY);
								// Each entry moves the next one down by its height plus padding; y
								// grows upward, so the value goes negative.
								deltaY -= rectSize.y + padding;

								if (activeIndex > 0)
								{
				                    totalSize.y += padding;
				                }
				                totalSize.y += rectSize.y;
				                // Width covers the farthest right edge: offset 20 plus width 80
				                // gives 100.
				                totalSize.x = Mathf.Max(totalSize.x, deltaX + rectSize.x);
				                activeIndex ++;
						}
				}
				return totalSize;
		}

		/// <summary>
		/// A buffer shared by both Transform overloads. It is cleared at the start of each call, so
		/// it only holds the objects of the latest call.
		/// </summary>
		static List<GameObject> s_goList = new List<GameObject>();
    public static Vector2 HorizontalLayout(Vector2 startPos, float padding, List<Transform> transList, 
        List<float> deltaYList = null)
    {
        s_goList.Clear();
        // The capacity only grows, never shrinks, so a large list keeps its storage for later
        // calls.
        s_goList.Capacity = Mathf.Max(s_goList.Capacity, transList.Count);
        for (int i = 0; i < transList.Count; i ++)
        {
            s_goList.Add(transList[i].gameObject);
        }
        // No scale arguments are passed, so each object's own localScale is used.
        return HorizontalLayout(s_goList, startPos, padding, deltaYList);
    }

    public static Vector2 VerticalLayout(Vector2 startPos, float padding, List<Transform> transList,
        List<float> deltaXList = null)
    {
        s_goList.Clear();
        s_goList.Capacity = Mathf.Max(s_goList.Capacity, transList.Count);
        for (int i = 0; i < transList.Count; i++)
        {
            s_goList.Add(transList[i].gameObject);
        }
        return VerticalLayout(s_goList, startPos, padding, deltaXList);
    }

		/// <summary>
		/// 获取物件对于父视图的相对包围盒
		/// </summary>
		/// <param name="root"> 父视图物件 </param>
		/// <param name="content"> 物件 </param>
		public static Bounds GetRectRelativeBounds(Transform root, Transform content)
		{
				// If content is not a RectTransform the rect stays zero-sized, and the result is a
				// point at content's origin mapped into root.
				Rect rect = new Rect(Vector2.zero, Vector2.zero);
				RectTransform parent = content as RectTransform;
				if (parent)
				{
				    rect = parent.rect;
				}

				Vector2 min = rect.min;
        Vector2 max = rect.max;
        // The two other corners (top-left and bottom-right) are needed so a rotated content is
        // fully covered.
        Vector2 extentMin = new Vector2(min.x, max.y);
        Vector2 extentMax = new Vector2(max.x, min.y);
		     
				// Maps points from content's local space to world space, then into root's local
				// space.
				Matrix4x4 matrix = root.worldToLocalMatrix * content.localToWorldMatrix;
				Vector3 scaleMin = matrix.MultiplyPoint(min);
				Vector3 scaleMax = matrix.MultiplyPoint(max);
				Vector3 extentminPoint = matrix.MultiplyPoint(extentMin);
				Vector3 extentmaxPoint = matrix.MultiplyPoint(extentMax);

				// Starts as a zero-size box at one corner and grows to take in the other three,
				// which gives an axis-aligned box in root space.
				Bounds bounds = new Bounds(scaleMin, Vector3.zero);
				bounds.Encapsulate(scaleMax);
				bounds.Encapsulate(extentminPoint);
				bounds.Encapsulate(extentmaxPoint);

				return bounds;
		}
		#region <滚动页 ScrollView>
		/// <summary>
		/// 创建一个用于ScrollView的物件,具有和scrollRect相同的物件，
		/// </summary>
		/// <param name="scrollRectTrans"> 需要创建页物件的ScrollView </param>
		/// <returns> 返回一个新建的物件 </returns>
		public static GameObject CreatePagePrefab(RectTransform scrollRectTrans)
		{
				GameObject pageObj = new GameObject("page");
				GameObject scrollRectObj = scrollRectTrans.gameObject;
				// The page uses the same layer as the scroll view.
				pageObj.layer = scrollRectObj.layer;
				RectTransform pageTrans = pageObj.AddComponent<RectTransform>();
				pageTrans.SetParent(scrollRectTrans, false);
				Vector2 size = scrollRectTrans.rect.size;
				// A new RectTransform has centered anchors, so these calls make the page exactly
				// as wide and tall as the scroll view.
				pageTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, size.x);
				pageTrans.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, size.y);
				return pageObj;
		}
		#endregion
}
