/*
 * Polls Unity AssetBundleRequest objects each frame and calls a completion callback for each one
 * once its isDone flag is set. Requests and callbacks are kept in two parallel lists that share an
 * index, so every add and remove touches both lists at the same position. The manager is a lazily
 * created singleton component on a GameObject kept across scene loads.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Res
{
	public class ResAsyncLoadManager : MonoBehaviour
	{
		protected static ResAsyncLoadManager _instance;

		protected List<AssetBundleRequest> _requestList = new List<AssetBundleRequest>();

		protected List<Action<AssetBundleRequest>> _requestCallbackList = new List<Action<AssetBundleRequest>>();

		public static ResAsyncLoadManager instance
		{
			get
			{
				if (_instance == null)
				{
					GameObject gameObject = new GameObject("_ResAsyncLoadManager");
					UnityEngine.Object.DontDestroyOnLoad(gameObject);
					_instance = gameObject.AddComponent<ResAsyncLoadManager>();
				}
				return _instance;
			}
		}

		public int requestCount => _requestList.Count;

		public void StartLoad(AssetBundleRequest request, Action<AssetBundleRequest> finishedCB)
		{
			_requestList.Add(request);
			_requestCallbackList.Add(finishedCB);
		}

		public void CancelLoad(AssetBundleRequest request)
		{
			Logger.Error("ResAsyncLoadManager.CancelLoad Error");
			int index = _requestList.IndexOf(request);
			_requestList.RemoveAt(index);
			_requestCallbackList.RemoveAt(index);
		}

		private void Update()
		{
			for (int i = _requestList.Count - 1; i >= 0; i--)
			{
				// Callbacks run inside this loop and may add or cancel requests, so the index is
				// clamped to the current end of the list before it is read.
				i = Math.Min(i, _requestList.Count - 1);
				AssetBundleRequest assetBundleRequest = _requestList[i];
				if (assetBundleRequest.isDone)
				{
					Action<AssetBundleRequest> action = _requestCallbackList[i];
					_requestList.RemoveAt(i);
					_requestCallbackList.RemoveAt(i);
					action(assetBundleRequest);
				}
			}
		}
	}
}
