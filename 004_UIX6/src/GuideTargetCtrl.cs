/*
 * Fires a one-shot callback with itself when it is marked dirty or destroyed. It destroys itself
 * as soon as it is disabled, so disabling it also fires the callback.
 */
using System;
using UnityEngine;

public class GuideTargetCtrl : MonoBehaviour
{
	protected Action<MonoBehaviour> _callback;

	private void OnDisable()
	{
		if (this)
		{
			Destroy(this);
		}
	}

	private void OnDestroy()
	{
		NotifyCallback();
	}

	private void NotifyCallback()
	{
		if (_callback != null)
		{
			_callback(this);
			_callback = null;
		}
	}

	public void SetDirty()
	{
		// 标脏只触发一次回调
		NotifyCallback();
	}

	public void SetDirtyCallback(Action<MonoBehaviour> callback)
	{
		_callback = callback;
	}
}
