/*
 * Groups several resource loads into one batch and fires a single callback once every load in the
 * batch has reported success. Callers call Begin, then Load or LoadUI any number of times, then
 * End. Completion is only checked after End, so loads that finish earlier are just counted. The
 * collection keeps its handles so it can release them together on the next Begin or on Destroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Res
{
	public class ResCollection
	{
		private const int STATE_BEGIN = 1;

		private const int STATE_END = 2;

		protected List<ResHandle> _handleList = new List<ResHandle>();

		protected int _state = STATE_END;

		protected Action<ResCollection> _succeedCB;

		protected int _counter;

		public void Begin(Action<ResCollection> succeedCB)
		{
			_counter = 0;
			_state = STATE_BEGIN;
			// Begin releases the previous batch's handles, so items from an earlier batch are no
			// longer held by this collection.
			ReleaseRes();
			_succeedCB = succeedCB;
		}

		public void LoadUI(string name)
		{
			string path = "ui/prefab/" + name;
			Load(path, ResType.UI, ResFormat.SINGLE_ASSET, -1);
		}

		public void Load(string path, ResType type, ResFormat format, int priority = 0)
		{
			Logger.Assert(_state == STATE_BEGIN, "ResCollection not begined");
			ResHandle handle = ResManager.instance.Load(path, type, format, LoadResSucceed, null, priority, true, true, false);
			_handleList.Add(handle);
		}

		public void End()
		{
			Logger.Assert(_state == STATE_BEGIN, "ResCollection not begined");
			_state = STATE_END;
			CheckLoadComplete();
		}

		public ResItem GetItem(int index)
		{
			if (_handleList.Count > index)
			{
				return _handleList[index].item;
			}
			return null;
		}

		public void ReleaseRes()
		{
			int count = _handleList.Count;
			for (int i = 0; i < count; i++)
			{
				ResManager.instance.ReleaseRes(_handleList[i], true);
			}
			_handleList.Clear();
		}

		public void Destroy()
		{
			ReleaseRes();
			_succeedCB = null;
		}

		private void LoadResSucceed(ResItem item)
		{
			_counter++;
			CheckLoadComplete();
		}

		private void CheckLoadComplete()
		{
			// With zero loads, End alone fires the callback, since a counter of 0 equals the empty
			// handle count.
			if (_state == STATE_END && _counter == _handleList.Count && _succeedCB != null)
			{
				// Cleared before the call so the callback fires only once, even if it starts a new
				// batch.
				Action<ResCollection> succeedCB = _succeedCB;
				_succeedCB = null;
				succeedCB(this);
			}
		}

		public bool IsBeginState()
		{
			return _state == STATE_BEGIN;
		}

		public bool IsLoadComplete()
		{
			return _state == STATE_END && _counter == _handleList.Count;
		}
	}
}
