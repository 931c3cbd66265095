/*
 * Defers delivery of load results, calling each handle's Result from Update. Handles flagged
 * realTime go to a quick list that is fully drained each frame. The others are processed in order
 * from a normal list within a time budget. A handle is notified only if its item still has
 * references.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Res
{
	public class ResDelayCallManager : MonoBehaviour
	{
		protected static ResDelayCallManager _instance;

		protected List<ResHandle> _normalList = new List<ResHandle>();

		protected List<ResHandle> _quickList = new List<ResHandle>();

		protected List<ResHandle> _swapList = new List<ResHandle>();

		public static ResDelayCallManager instance
		{
			get
			{
				if (_instance == null)
				{
					GameObject gameObject = new GameObject("_ResDelayCallManager");
					Object.DontDestroyOnLoad(gameObject);
					_instance = gameObject.AddComponent<ResDelayCallManager>();
				}
				return _instance;
			}
		}

		public int delayCount => _normalList.Count + _quickList.Count + _swapList.Count;

		protected void TryNotifyHandle(ResHandle handle)
		{
			ResItem item = handle.item;
			if (item != null && item.refCount > 0)
			{
				handle.Result();
			}
		}

		public void DelayResItem(ResItem item)
		{
			HashSet<ResHandle>.Enumerator enumerator = item.waitHandleSet.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ResHandle current = enumerator.Current;
				DelayResHandle(current);
			}
			item.ClearWaitHandle();
		}

		public void DelayResHandle(ResHandle handle)
		{
			(handle.realTime ? _quickList : _normalList).Add(handle);
			if (!base.enabled)
			{
				base.enabled = true;
			}
		}

		/// <summary>
		/// The list is swapped with the empty spare before iterating. Handles queued by callbacks
		/// during notification therefore land in a fresh list for the next frame instead of
		/// altering the one being walked.
		/// </summary>
		protected void SwapAndNotifyList(ref List<ResHandle> list)
		{
			_swapList.Clear();
			List<ResHandle> swapList = list;
			list = _swapList;
			_swapList = swapList;
			int count = _swapList.Count;
			for (int i = 0; i < count; i++)
			{
				ResHandle handle = _swapList[i];
				TryNotifyHandle(handle);
			}
			_swapList.Clear();
		}

		private void Update()
		{
			if (delayCount <= 0)
			{
				return;
			}
			SwapAndNotifyList(ref _quickList);
			float realtimeSinceStartup = Time.realtimeSinceStartup;
			while (_normalList.Count > 0)
			{
				ResHandle handle = _normalList[0];
				_normalList.RemoveAt(0);
				TryNotifyHandle(handle);
				// Stops after about 10 ms of real time and leaves the rest for later frames; at
				// least one handle is handled per frame.
				if (Time.realtimeSinceStartup - realtimeSinceStartup > 0.01f)
				{
					break;
				}
			}
		}
	}
}
