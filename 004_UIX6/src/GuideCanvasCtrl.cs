/*
 * Gives a UI subtree its own sorting orders. Awake reuses the Canvas already on the object, or
 * adds one together with a GraphicRaycaster. SetSortingOrder walks the hierarchy depth first,
 * turns on overrideSorting for each Canvas it finds and numbers them consecutively. An order set
 * before Awake is stored and applied once Awake runs. On destroy, the added components and any
 * CanvasOverrideSortCtrl are disabled and removed, and every Graphic below is toggled so that UGUI
 * refreshes its masks.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideCanvasCtrl : MonoBehaviour
{
	protected bool _blockLayerSorting = true;
	public bool blockLayerSorting
	{
		get { return _blockLayerSorting; }
		set { _blockLayerSorting = value; }
	}

	protected bool _blockLayerChanged = false;
	public bool blockLayerChanged
	{
		get { return _blockLayerChanged; }
		set { _blockLayerChanged = value; }
	}

	/// <summary>
	/// int.MinValue means that no order has been requested yet.
	/// </summary>
	private const int INVALID_ORDER = -2147483648;
	protected int _sortingOrder = INVALID_ORDER;

	protected Canvas _curCanvas;
	protected bool _needDestroy;
	protected bool _awaked;
	protected bool _disposed;
	protected GraphicRaycaster _newCaster;

	private void Awake()
	{
		_curCanvas = GetComponent<Canvas>();
		if (!_curCanvas)
		{
			_curCanvas = gameObject.AddComponent<Canvas>();
			_newCaster = gameObject.AddComponent<GraphicRaycaster>();
			// Only components added here are removed in Dispose; a Canvas that was already present
			// stays.
			_needDestroy = true;
		}

		_awaked = true;
		TryRefreshSortingOrder();
	}

	private void TryRefreshSortingOrder()
	{
		if (_sortingOrder != INVALID_ORDER && _awaked)
		{
			int nextOrder = _sortingOrder;
			SetManagedCanvasSortingOrder(transform, ref nextOrder);
		}
	}

	/// <summary>
	/// 设置与子画布的排序ID
	/// </summary>
	public void SetSortingOrder(int order)
	{
		_sortingOrder = order;
		TryRefreshSortingOrder();
	}

	/// <summary>
	/// 设置一个画布流内的所有画布的排序ID
	/// </summary>
	private void SetManagedCanvasSortingOrder(Transform trans, ref int order)
	{
		// 已经是其他Canvas控制器实体
		GuideCanvasCtrl ctrl = null;
		// The walk stops at a subtree owned by another GuideCanvasCtrl, so nested controllers keep
		// their own numbering; on this object ctrl is this, so the walk starts.
		if (trans.TryGetComponent<GuideCanvasCtrl>(out ctrl) && ctrl != this)
		{
			return;
		}

		Canvas canvas = null;
		if (trans.TryGetComponent(out canvas))
		{
			canvas.overrideSorting = true;
			canvas.sortingOrder = order;

			// Example: order 10 on a root Canvas with two child Canvases gives 10, 11 and 12 in
			// depth-first order.
			order += 1;
		}

		for (int i = 0; i < trans.childCount; i++)
		{
			Transform child = trans.GetChild(i);
			SetManagedCanvasSortingOrder(child, ref order);
		}
	}

	private void SetImageDirty(Transform trans)
	{
		Graphic graphic = trans.GetComponent<Graphic>();
		if (graphic)
		{
			var enabled = graphic.enabled;
			graphic.enabled = false;
			graphic.enabled = enabled;
		}

		{
			int count = trans.childCount;

			for (int i = 0; i < count; i++)
			{
				Transform child = trans.GetChild(i);
				SetImageDirty(child);
			}
		}
	}

	/// <summary>
	/// 递归调用所有子元素的 enabled = false / = true 以刷新UGUI
	/// </summary>
	public void SetChildImageDirty()
	{
		SetImageDirty(transform);
	}

	private void Dispose(bool isSelfDestroy)
	{
		// SelfDestroy disposes and then calls DestroyImmediate, which triggers OnDestroy; this
		// flag stops that second Dispose.
		if (_disposed)
		{
			return;
		}

		_disposed = true;

		if (!ApplicationQuitDetector.CheckHasQuited() && _needDestroy)
		{
			DestroyBehaviour(_newCaster, isSelfDestroy);

			DestroyBehaviour(GetComponent<CanvasOverrideSortCtrl>(), isSelfDestroy);

			DestroyBehaviour(_curCanvas, isSelfDestroy);
			_curCanvas = null;

			// 更新画布，无刷新导致遮罩不更新
			SetChildImageDirty();
		}
	}

	private void DestroyBehaviour(Behaviour comp, bool isSelfDestroy)
	{
		if (comp)
		{
			comp.enabled = false; // 上层可能存在对于这些组件的缓存，编辑下没有reload domain，需要显示停止行为
			if (isSelfDestroy)
			{
				DestroyImmediate(comp); // 编辑下调用可能抛异常，需要主动移除
			}
			else
			{
				Destroy(comp);
			}
		}
	}

	public void SelfDestroy()
	{
		Dispose(true);
		DestroyImmediate(this);
	}

	private void OnDestroy()
	{
		Dispose(false);
	}
}
