/*
 * Forwards pointer events from a mask overlay to a target RectTransform, but only inside the
 * target's rectangle as seen through the given camera. Enter stores a PointerState for each
 * PointerEventData. Update re-tests every stored pointer each frame and sends enter or exit when
 * the pointer crosses the rectangle's edge. A press inside the rectangle records the pointer id,
 * and the matching release forwards up and click, or reports an outside click through the
 * callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 遮罩UI行为透传，用于解决rectMask2d改变目标点击behaviour机制问题
/// </summary>
public class GuideMaskClickCtrl : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{
	/// <summary>
	/// Holds the pointer ids whose press started inside the target; only these get up and click
	/// forwarded.
	/// </summary>
	protected HashSet<int> _focusSet = new HashSet<int>();
	protected Dictionary<PointerEventData, PointerState> _enterStateDict = new Dictionary<PointerEventData, PointerState>();

	// 缓存来判断pointer是否维持进入
	protected class PointerState
	{
		public bool enter;

		public PointerState(bool enter)
		{
			this.enter = enter;
		}
	}

	protected Action<object> _clickOutsideCB; // 点击到镂空区域外的回调

	protected bool IsPointerAboveTarget(PointerEventData eventData)
	{
		if (!_targetTrans)
		{
			return false;
		}

		// The test fails when the screen point can't be mapped onto the target's plane through the
		// camera.
		if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(_targetTrans, eventData.position, _targetCamera, out Vector2 pos))
		{
			return false;
		}

		var target = _targetTrans.rect;

		Vector2 size = target.size;
		Vector2 center = target.center;

		float dx = Mathf.Abs(pos.x - center.x);
		float dy = Mathf.Abs(pos.y - center.y);

		// Compares against the rect's half extents around its center, and Abs also handles
		// negative sizes. Example: a 100×40 rect centered at the origin accepts local (50, -20)
		// but not (51, 0).
		return dx <= Mathf.Abs(size.x) / 2 && dy <= Mathf.Abs(size.y) / 2;
	}

	protected void OnDisable()
	{
		_focusSet.Clear();
		// Clearing drops the tracked pointers without sending exit or up to the target.
		_enterStateDict.Clear();
	}

	protected void Update()
	{
		// 维持enter状态与鼠标是否在目标区域内的统一
		if (_targetTrans)
		{
			// The loop changes only the PointerState objects, never the dictionary, as its
			// enumerator requires.
			var it = _enterStateDict.GetEnumerator();
			while (it.MoveNext())
			{
				PointerEventData eventData = it.Current.Key;
				PointerState pointerState = it.Current.Value;

				if (pointerState.enter)
				{
					if (!IsPointerAboveTarget(eventData))
					{
						SetPointerStateAndNotify(pointerState, eventData, false);
					}
				}
				else
				{
					if (IsPointerAboveTarget(eventData))
					{
						SetPointerStateAndNotify(pointerState, eventData, true);
					}
				}
			}
		}
	}

	protected void SetPointerStateAndNotify(PointerState state, PointerEventData eventData, bool enter)
	{
		state.enter = enter;

		if (_targetTrans)
		{
			if (enter)
			{
				ExecuteEvents.Execute<IPointerEnterHandler>(_targetTrans.gameObject, eventData, ExecuteEvents.pointerEnterHandler);
			}
			else
			{
				ExecuteEvents.Execute<IPointerExitHandler>(_targetTrans.gameObject, eventData, ExecuteEvents.pointerExitHandler);
			}
		}
	}

	public void OnPointerEnter(PointerEventData eventData)
	{
		if (!_targetTrans)
		{
			return;
		}

		bool isAbove = IsPointerAboveTarget(eventData);

		var state = new PointerState(isAbove);
		// The pointer is tracked even when it enters outside the target, so that Update can send
		// enter once it moves onto the target.
		_enterStateDict[eventData] = state;

		if (isAbove)
		{
			SetPointerStateAndNotify(state, eventData, true);
		}
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		PointerState state = null;
		if (!_enterStateDict.TryGetValue(eventData, out state))
		{
			return;
		}

		_enterStateDict.Remove(eventData);

		if (state.enter)
		{
			SetPointerStateAndNotify(state, eventData, false);
		}
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		if (!_targetTrans)
		{
			return;
		}

		if (!IsPointerAboveTarget(eventData))
		{
			return;
		}

		_focusSet.Add(eventData.pointerId);

		ExecuteEvents.Execute<IPointerDownHandler>(_targetTrans.gameObject, eventData, ExecuteEvents.pointerDownHandler);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		if (!_focusSet.Contains(eventData.pointerId))
		{
			// 非按下状态点击外部
			TryNotifyClickOutside(eventData);
			// A release whose press began outside the target counts as an outside click.
			return;
		}

		_focusSet.Remove(eventData.pointerId);

		if (!_targetTrans)
		{
			return;
		}

		ExecuteEvents.Execute<IPointerUpHandler>(_targetTrans.gameObject, eventData, ExecuteEvents.pointerUpHandler);

		// As with a normal button, the click goes through only if the release is still over the
		// target.
		if (IsPointerAboveTarget(eventData))
		{
			ExecuteEvents.Execute<IPointerClickHandler>(_targetTrans.gameObject, eventData, ExecuteEvents.pointerClickHandler);
		}
		else
		{
			// 外部点击
			TryNotifyClickOutside(eventData);
		}
	}

	protected void TryNotifyClickOutside(PointerEventData eventData)
	{
		_clickOutsideCB?.Invoke(eventData);
	}

	protected RectTransform _targetTrans = null;
	protected Camera _targetCamera = null;

	public void SetEventTarget(RectTransform targetTrans, Camera targetCamera)
	{
		_targetTrans = targetTrans;
		_targetCamera = targetCamera;
	}

	public void SetClickOutsideCallback(Action<object> cb)
	{
		_clickOutsideCB = cb;
	}
}
