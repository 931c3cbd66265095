/*
 * Keeps resource items that are no longer referenced in a cache keyed by path for a grace period
 * before unloading them, so a quick reload can reuse them. ResDelayCollector is a plain singleton
 * that forwards to a ResDelayCollectorImpl component. Every 30 seconds that component unloads the
 * items whose collect time has passed. While an item is cached, its collectRefs and those of all
 * its dependencies are raised by one. Taking it out through TryGetItem, or unloading it, lowers
 * them again.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Res
{
	public class ResDelayCollectorImpl : MonoBehaviour
	{
		public const float DELAY_TIME = 30f;

		public const float CHECK_TIME = 30f;

		protected float _lastCheckTime;

		protected Dictionary<string, ResItem> _collectDict = new Dictionary<string, ResItem>();

		protected List<ResItem> _tempResList = new List<ResItem>();

		private void Start()
		{
			_lastCheckTime = Time.realtimeSinceStartup;
		}

		private void Update()
		{
			if (!(Time.realtimeSinceStartup - _lastCheckTime < CHECK_TIME))
			{
				Check();
				_lastCheckTime = Time.realtimeSinceStartup;
			}
		}

		private void Check()
		{
			CollectRes();
		}

		[ContextMenu("GCAndUnloadAssets")]
		private void GCAndUnloadAssets()
		{
			System.GC.Collect();
			Resources.UnloadUnusedAssets();
		}

		[ContextMenu("UnloadAssets")]
		private void UnloadAssets()
		{
			Resources.UnloadUnusedAssets();
		}

		private bool CheckRes()
		{
			float realtimeSinceStartup = Time.realtimeSinceStartup;
			Dictionary<string, ResItem>.Enumerator enumerator = _collectDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				if (enumerator.Current.Value.collectTime <= realtimeSinceStartup)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Example: an item pushed at time 100 gets collectTime 130, and the first check at or
		/// after 130 unloads it. With the 30 s check interval, an item can stay cached for up to
		/// about 60 s.
		/// </summary>
		private void CollectRes()
		{
			if (_collectDict.Count <= 0)
			{
				return;
			}
			float realtimeSinceStartup = Time.realtimeSinceStartup;
			_tempResList.Clear();
			Dictionary<string, ResItem>.Enumerator enumerator = _collectDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ResItem value = enumerator.Current.Value;
				// Candidates are gathered first because CollectResList removes entries from the
				// dictionary, which cannot happen while it is being enumerated.
				if (value.collectTime <= realtimeSinceStartup)
				{
					_tempResList.Add(value);
				}
			}
			CollectResList(_tempResList);
		}

		private void CollectResList(List<ResItem> collectList)
		{
			if (collectList.Count == 0)
			{
				return;
			}
			for (int i = 0; i < collectList.Count; i++)
			{
				ResItem resItem = collectList[i];
				_collectDict.Remove(resItem.path);
				resItem.UnloadRes();
				OnRemoveItem(resItem);
			}
			collectList.Clear();
		}

		public void PushItem(ResItem item)
		{
			// A path that is already cached is rejected and left untouched, so its refs are not
			// raised twice.
			if (_collectDict.ContainsKey(item.path))
			{
				Logger.Error($"ResDelayCollectorImpl--already contains key: {item.path}");
				return;
			}
			// A refCount of 0 makes ResDelayCallManager skip notifying any delayed handles of this
			// item.
			item.refCount = 0;
			item.collectTime = Time.realtimeSinceStartup + DELAY_TIME;
			ChangeCollectRefs(item, 1);
			_collectDict[item.path] = item;
		}

		protected void OnRemoveItem(ResItem item)
		{
			ChangeCollectRefs(item, -1);
		}

		/// <summary>
		/// Recurses through the dependency lists. Example: an item with deps A and B, where A
		/// depends on C, called with count 1, raises the item, A, B and C by one each.
		/// </summary>
		public void ChangeCollectRefs(ResItem item, int count)
		{
			item.collectRefs += count;
			List<ResItem> depList = item.depList;
			int depCount = depList.Count;
			for (int i = 0; i < depCount; i++)
			{
				ChangeCollectRefs(depList[i], count);
			}
		}

		/// <summary>
		/// A hit removes the item from the cache and hands it back to the caller; a miss returns
		/// null.
		/// </summary>
		public ResItem TryGetItem(string path)
		{
			ResItem value = null;
			_collectDict.TryGetValue(path, out value);
			if (value != null)
			{
				_collectDict.Remove(path);
				OnRemoveItem(value);
			}
			return value;
		}

		public void CollectUnusedRes()
		{
			Dictionary<string, ResItem>.Enumerator enumerator = _collectDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ResItem value = enumerator.Current.Value;
				value.UnloadRes();
				OnRemoveItem(value);
			}
			_collectDict.Clear();
		}

		/// <summary>
		/// Unloads at once, whatever its collect time, every cached item flagged isEasy that is not
		/// a dependent asset.
		/// </summary>
		public void CollectEasyRes()
		{
			_tempResList.Clear();
			Dictionary<string, ResItem>.Enumerator enumerator = _collectDict.GetEnumerator();
			while (enumerator.MoveNext())
			{
				ResItem value = enumerator.Current.Value;
				if (value.isEasy && !value.IsDependentAsset())
				{
					_tempResList.Add(value);
				}
			}
			CollectResList(_tempResList);
		}

		[ContextMenu("PrintCache")]
		public void PrintCache()
		{
			float realtimeSinceStartup = Time.realtimeSinceStartup;
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append($"ResDelayCollector--PrintCache(count={_collectDict.Count}):\n");
			foreach (KeyValuePair<string, ResItem> item in _collectDict)
			{
				ResItem value = item.Value;
				stringBuilder.AppendFormat("path={0}, restTime={1}\n", value.path, value.collectTime - realtimeSinceStartup);
			}
			Logger.Info(stringBuilder.ToString());
		}
	}
	/// <summary>
	/// Every call does nothing when _impl is null, which by Unity's null check includes a destroyed
	/// component.
	/// </summary>
	public class ResDelayCollector : SingletonBase
	{
		protected static ResDelayCollector _instance;

		protected ResDelayCollectorImpl _impl;

		public static ResDelayCollector instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ResDelayCollector();
					GameObject gameObject = new GameObject("_ResDelayCollectorImpl");
					Object.DontDestroyOnLoad(gameObject);
					_instance._impl = gameObject.AddComponent<ResDelayCollectorImpl>();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Only the static reference is dropped; the next instance access creates a new GameObject
		/// and component.
		/// </summary>
		public override void ClearInstance()
		{
			_instance = null;
		}

		public void PushItem(ResItem item)
		{
			if (_impl != null)
			{
				_impl.PushItem(item);
			}
		}

		public ResItem TryGetItem(string path)
		{
			ResItem result = null;
			if (_impl != null)
			{
				result = _impl.TryGetItem(path);
			}
			return result;
		}

		public void CollectUnusedRes()
		{
			if (_impl != null)
			{
				_impl.CollectUnusedRes();
			}
		}

		public void CollectEasyRes()
		{
			if (_impl != null)
			{
				_impl.CollectEasyRes();
			}
		}

		public void PrintCache()
		{
			if (_impl != null)
			{
				_impl.PrintCache();
			}
		}
	}
}
