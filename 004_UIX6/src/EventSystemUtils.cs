using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class EventSystemUtils
{
	/// <summary>
	/// Cached delegate so each Sort call reuses one Comparison instead of allocating a new one from
	/// the method group.
	/// </summary>
	private static readonly Comparison<RaycastResult> s_RaycastComparer = RaycastComparer;
	/// <summary>
	/// Shared scratch list, cleared before and after each raycast; one list for all callers, so
	/// this is meant for use from one thread at a time.
	/// </summary>
	private static List<RaycastResult> s_RaycastResultCache = new List<RaycastResult>();

	/// <summary>
	/// 代替ExecuteEvents.GetEventHandler
	/// </summary>
	protected static GameObject ExecuteEventSystemHandler<T>(GameObject go, PointerEventData eventData, ExecuteEvents.EventFunction<T> func, bool executeInHierarchy) where T : IEventSystemHandler
	{
		// In hierarchy mode the event bubbles up to the first ancestor that handles T, and that
		// ancestor is returned, which may differ from go.
		if (executeInHierarchy)
		{
			return ExecuteEvents.ExecuteHierarchy(go, eventData, func);
		}
		else
		{
			// Execute reports false when go itself has no component handling T; null then tells
			// the caller nothing handled the event.
			if (!ExecuteEvents.Execute(go, eventData, func))
			{
				return null;
			}

			return go;
		}
	}

	#region EventInterface
	/// <summary>
	/// Sorts raycast results by sortingOrder, then depth (when sharing a root raycaster), then distance, then index.
	/// </summary>
	/// <param name="lhs">Left module to compare.</param>
	/// <param name="rhs">Rigth module to compare.</param>
	private static int RaycastComparer(RaycastResult lhs, RaycastResult rhs)
	{
		// Higher sortingOrder comes first, so the comparison is reversed (rhs against lhs).
		if (lhs.sortingOrder != rhs.sortingOrder)
			return rhs.sortingOrder.CompareTo(lhs.sortingOrder);
		// Depth is only compared between hits from the same root raycaster, since depths from
		// different canvases do not share a scale; higher depth sorts first.
		if (lhs.depth != rhs.depth && lhs.module.rootRaycaster == rhs.module.rootRaycaster)
			return rhs.depth.CompareTo(lhs.depth);
		// Nearer hits come first; index is the last tie-break so that equal results keep a fixed
		// order.
		if (lhs.distance != rhs.distance)
			return lhs.distance.CompareTo(rhs.distance);
		return lhs.index.CompareTo(rhs.index);
	}

	/// <summary>
    /// 尝试通过一个gameobject找到他物体的穿透对象
    /// </summary>
	public static GameObject RaycastByGameObject(GameObject target, PointerEventData eventData)
	{
		// Only the raycaster found on target or one of its parents is used, so hits seen by other
		// raycasters in the scene are ignored.
		var raycaster = target.GetComponentInParent<BaseRaycaster>();
		if (!raycaster)
		{
			return null;
		}

		//检测
		s_RaycastResultCache.Clear();
		raycaster.Raycast(eventData, s_RaycastResultCache);

		//检查数量
		if (s_RaycastResultCache.Count <= 0)
		{
			return null;
		}

		// EventSystem MAY pickup multiple raycasts at the same time
		// 需要排序
		s_RaycastResultCache.Sort(s_RaycastComparer);

		//解析出来
		GameObject candidate = null;
		// Results whose GameObject has been destroyed fail the Unity bool check and are skipped;
		// the first live one after sorting is the top hit.
		for (int i = 0; i < s_RaycastResultCache.Count; ++i)
		{
			RaycastResult result = s_RaycastResultCache[i];
			if (result.gameObject)
			{
				candidate = result.gameObject;
				break;
			}
		}

		//释放缓存
		s_RaycastResultCache.Clear();

		return candidate;
	}

	/// <summary>
	/// 侦听点击向下 等同于
	/// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IPointerDownHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePointerDownHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		// Each wrapper below passes one ExecuteEvents function; all return the handling object, or
		// null if none handled it.
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.pointerDownHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听点击向上 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IPointerUpHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePointerUpHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.pointerUpHandler, executeInHierarchy);
	}

	/// <summary>
	/// 侦听点击 等同于
	/// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IPointerClickHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePointerClickHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.pointerClickHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听点击进入 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IPointerEnterHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePointerEnterHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.pointerEnterHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听点击退出 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IPointerExitHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePointerExitHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.pointerExitHandler, executeInHierarchy);
	}

	/// <summary>
	/// 侦听拖动开始 等同于
	/// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IInitializePotentialDragHandler&gt;(go);
	/// </summary>
	public static GameObject ExecutePotentialDragHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.initializePotentialDrag, executeInHierarchy);
	}

	/// <summary>
    /// 侦听拖动开始拖 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IBeginDragHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteBeginDragHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.beginDragHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听拖动中 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IDragHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteDragHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.dragHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听拖动拖动结束 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IEndDragHandler&gt;(go);
    /// </summary>
	public static GameObject ExecuteEndDragHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.endDragHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听选择 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;ISelectHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteSelectHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.selectHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IDeselectHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteDeselectHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.deselectHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听选择目标 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IUpdateSelectedHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteUpdateSelectedHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.updateSelectedHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;ICancelHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteCancelHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.cancelHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IMoveHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteMoveHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.moveHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IDropHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteDropHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.dropHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;ISubmitHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteSubmitHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.submitHandler, executeInHierarchy);
	}

	/// <summary>
    /// 侦听 等同于
    /// GameObject pointer = ExecuteEvents.GetEventHandler&lt;IScrollHandler&gt;(go);
	/// </summary>
	public static GameObject ExecuteScrollHandler(GameObject go, PointerEventData eventData, bool executeInHierarchy)
	{
		return ExecuteEventSystemHandler(go, eventData, ExecuteEvents.scrollHandler, executeInHierarchy);
	}

	#endregion
}
