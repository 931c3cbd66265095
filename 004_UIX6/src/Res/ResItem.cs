/*
 * Tracks one asset bundle resource through loading, holding its bundle, loaded assets,
 * dependencies and the handles waiting on it. LoadResFromBundleAsync starts an AssetBundleRequest
 * through ResAsyncLoadManager, and on completion InternalLoadRes fills bundleAssets and res from
 * it. LoadResFromBundle does the same step synchronously when no request exists. Assets are read
 * from the source bundle, which is loadAssetItem's bundle when that is set and otherwise this
 * item's own. Result notifies every waiting handle and then empties the set. Progress blends
 * weighted load stages with the progress of all dependencies, weighted down by depth.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Res
{
	public class ResItem
	{
		/// <summary>
		/// GetSelfProgress reads this state: WWW_LOADING means wwwTask is reading the bundle, and
		/// AB_LOADING means loadRequest is reading assets.
		/// </summary>
		public enum State
		{
			BEFORE_LOAD,
			WWW_LOADING,
			AB_LOADING,
			FINISH_LOAD
		}

		/// <summary>
		/// bundle path(without extension)
		/// </summary>
		public string path;

		public ResType type;

		public ResFormat format;

		/// <summary>
		/// Holds a single UnityEngine.Object, an Object[] for array formats, or the AssetBundle
		/// itself for DEPENT_ASSET; the GetAsset overloads handle the first two shapes.
		/// </summary>
		public object res;

		/// <summary>
		/// -make extern bundle keep loading, instead of : bundle become unloaded immediately when it's resource finished loading 
		/// </summary>
		public static bool isKeepBundle { get { return true; } }

		public AssetBundle bundle;

		/// <summary>
		/// Filled by InternalLoadRes and set back to null by ReleaseBundleAsset.
		/// </summary>
		public UnityEngine.Object[] bundleAssets;

		/// <summary>
		/// Built by InitAssetList from textures, meshes and ResRecorder lists; unloaded and nulled
		/// by ReleaseAssetList.
		/// </summary>
		public List<UnityEngine.Object> assetList;

		public bool isEasy;

		public int refCount;

		public State state;        // 加载状态 

		public float collectTime;   // 标记删除时间

		public int collectRefs; // 计数

		/// <summary>
		/// Counts loaded dependencies; IsAllDependentLoaded compares it with depList.Count.
		/// </summary>
		public int depCounter;

		/// <summary>
		/// When set, assets are loaded from this item's bundle instead of the own bundle.
		/// </summary>
		public ResItem loadAssetItem;

		/// <summary>
		/// Only for ResFormat.MULTI_LOAD_ASSET
		/// </summary>
		public string loadAssetName;

		/// <summary>
		/// Stays set after completion; while non-null, both load methods refuse to start again, and
		/// GetLoadedAssets reads allAssets from it.
		/// </summary>
		public AssetBundleRequest loadRequest;

		public WWWTask wwwTask;

		public List<ResItem> depList = new List<ResItem>();

		public List<ResItem> waitList = new List<ResItem>();

		/// <summary>
		/// Only for ResFormat.MULTI_LOAD_ASSET, otherwise defaul as UnityEngine.Object
		/// </summary>
		public Type loadAssetType = typeof(UnityEngine.Object);

		/// <summary>
		/// While _lockWaitHandleSet is true, Add, Remove and Clear do nothing, so handles reacting
		/// inside Result cannot change the set during enumeration.
		/// </summary>
		public HashSet<ResHandle> waitHandleSet = new HashSet<ResHandle>();
		protected bool _lockWaitHandleSet;

		public bool useAsyncLoad = true;

		/// <summary>
		/// 当资源已经被加载完成，但是其前置资源还没有被加载完时为true
		/// </summary>
		public bool isWaitDepLoaded;

		/// <summary>
		/// 当资源开启了网络加载，且本资源从未被从网络加载过
		/// </summary>
		public bool needWebLoading;

		/// <summary>
		/// 当web连接成功，且热更替换AB包成功后设置为true
		/// </summary>
		public bool isWebLoading;

		/// <summary>
		/// 用于网络加载回调进度
		/// </summary>
		protected float _stateProgress;

		/// <summary>
		/// A stage counts in GetSelfProgress only when it applies: web only if needWebLoading,
		/// asset only if useAsyncLoad; the local stage always counts.
		/// </summary>
		protected float WEB_LOAD_WEIGHT = 1f;    // 网络加载权重
		protected float LOCAL_LOAD_WEIGHT = 1f;  // 本地加载权重
		protected float ASSET_LOAD_WEIGHT = 1f;  // 资源异步读取权重

		/// <summary>
		/// Used as the web stage's progress, and only while isWebLoading is true.
		/// </summary>
		public void SetStateProgress(float progress)
		{
			_stateProgress = progress;
		}

		/// <summary>
		/// 获取自身的下载进度，包括web下载
		/// </summary>
		/// <returns></returns>
		public float GetSelfProgress()
		{
			if (state == State.FINISH_LOAD)
			{
				return 1f;
			}

			float webProgress = 0f;
			float loadProgress = 0f;
			float assetProgress = 0f;
			float webWeight = needWebLoading ? WEB_LOAD_WEIGHT : 0f;
			float loadWeight = LOCAL_LOAD_WEIGHT;
			float assetWeight = useAsyncLoad ? ASSET_LOAD_WEIGHT : 0f;

			// Checked before state, so an active web load overrides whatever state says.
			if (isWebLoading)
			{
				webProgress = _stateProgress;
				loadProgress = 0f;
				assetProgress = 0f;
			}
			else if (state == State.WWW_LOADING)
			{
				webProgress = 1f;
				loadProgress = wwwTask != null ? wwwTask.GetProgress() : 0;
				assetProgress = 0f;
			}
			else if (state == State.AB_LOADING)
			{
				webProgress = 1f;
				loadProgress = 1f;
				assetProgress = loadRequest != null ? loadRequest.progress : 0;
			}
			else
			{
				// BEFORE_LOAD, the only state left: no stage has started.
				webProgress = 0f;
				loadProgress = 0f;
				assetProgress = 0f;
			}

			// Example: needWebLoading false, useAsyncLoad true, AB_LOADING with request progress
			// 0.5 gives sum 2 and realSum 0*1... no web weight, so 1*1 + 0.5*1 = 1.5, result 0.75.
			float sum = webWeight + loadWeight + assetWeight;
			float realSum = webProgress * webWeight + loadProgress * loadWeight + assetProgress * assetWeight;
			// The local weight keeps sum above zero unless the weights are changed.
			return Mathf.Min(sum > 0 ? realSum / sum : 1f, 1f);
		}

		/// <summary>
		/// 获取依赖的下载进度
		/// </summary>
		/// <returns></returns>
		public float GetChildrenProgress()
		{
			// Returns a weighted mean over this item and all dependencies; self always adds weight
			// 1, so weightSum is never zero. Example: self 1 and two dependencies at 0 gives 1 /
			// 1.2, about 0.83.
			float weightSum = 0f;
			float progressSum = 0f;
			CollectChildrenProgress(ref progressSum, ref weightSum, 1f);
			return Mathf.Min(progressSum / weightSum, 1f);
		}

		/// <summary>
		/// 合并依赖的下载进度
		/// </summary>
		/// <param name="progressSum"></param>
		/// <param name="weightSum"></param>
		protected void CollectChildrenProgress(ref float progressSum, ref float weightSum, float progressFactor)
		{
			progressSum += GetSelfProgress() * progressFactor;
			weightSum += progressFactor;

			int count = depList.Count;
			for (int i = 0; i < count; i++)
			{
				// Each level down weighs a tenth of its parent; a dependency reached by two paths
				// is counted once per path.
				depList[i].CollectChildrenProgress(ref progressSum, ref weightSum, progressFactor * 0.1f);
			}
		}

		public ResItem(string path, ResType type, ResFormat format)
		{
			this.path = path;
			this.type = type;
			this.format = format;
			refCount = 0;
			state = State.BEFORE_LOAD;
		}

		public bool isAtlas
		{
			get { return (type == ResType.ICON_ATLAS || type == ResType.UI_ATLAS || type == ResType.UI_COMMON_ATLAS
		 || type == ResType.TEXTURE_ATLAS || type == ResType.UI_EFFECT_ATLAS); }
		}

		/// <summary>
		/// True for the immediate-release mesh type and for every atlas type.
		/// </summary>
		public bool isBundleReleaseImmediately
		{
			get { return type == ResType.RELEASE_IMMEDIATELY_MESH || isAtlas; }
		}

		public void AddWaitHandle(ResHandle handle)
		{
			if (!_lockWaitHandleSet)
			{
				waitHandleSet.Add(handle);
			}
		}

		public void RemoveWaitHandle(ResHandle handle)
		{
			if (!_lockWaitHandleSet)
			{
				waitHandleSet.Remove(handle);
			}
		}

		public void ClearWaitHandle()
		{
			if (!_lockWaitHandleSet)
			{
				waitHandleSet.Clear();
			}
		}

		/// <summary>
		/// Lock, notify, unlock, then clear, so each handle is called once per Result and the set
		/// starts empty afterwards; always returns false.
		/// </summary>
		public bool Result()
		{
			_lockWaitHandleSet = true;

			HashSet<ResHandle>.Enumerator e = waitHandleSet.GetEnumerator();
			while (e.MoveNext())
			{
				e.Current.Result();
			}

			_lockWaitHandleSet = false;
			ClearWaitHandle();
			return false;
		}

		/// <summary>
		/// Atlases unload the UguiAtlas texture and material found on the GameObject in res; the
		/// mesh type unloads the shared meshes under each GameObject; other items unload the loose
		/// assets.
		/// </summary>
		private void ReleaseBundleAsset()
		{
			if (isAtlas)
			{
				GameObject go = GetAsset<GameObject>();
				UguiAtlas atlas = go != null? go.GetComponent<UguiAtlas>(): null;
				if (atlas)
				{
					Resources.UnloadAsset(atlas.texture);
					if (atlas.material != null)
					{
						Resources.UnloadAsset(atlas.material);
					}
				}
			}
			else
			{
				if (type == ResType.RELEASE_IMMEDIATELY_MESH && bundleAssets != null)
				{
					int len = bundleAssets.Length;
					for (int i = 0; i < len; i++)
					{
						GameObject go = bundleAssets[i] as GameObject;
						if (go == null)
						{
							continue;
						}

						MeshFilter[] meshFilters = go.GetComponentsInChildren<MeshFilter>(true);
						foreach (MeshFilter mf in meshFilters)
						{
							Resources.UnloadAsset(mf.sharedMesh);
						}
					}

					bundleAssets = null;
				}
				else if (bundleAssets != null)
				{
					int len = bundleAssets.Length;
					for (int i = 0; i < len; i++)
					{
						UnityEngine.Object obj = bundleAssets[i];
						// Resources.UnloadAsset accepts only non-GameObject, non-Component assets,
						// so those and bundles are skipped.
						if (!(obj is GameObject) && !(obj is Component) && !(obj is AssetBundle))
						{
							Resources.UnloadAsset(obj);
						}
					}

					bundleAssets = null;
				}
			}
		}

		private void ReleaseAssetList()
		{
			if (assetList != null)
			{
				int len = assetList.Count;
				for (int i = 0; i < len; i++)
				{
					UnityEngine.Object obj = assetList[i];
					// Unity's object test also skips entries that are already destroyed.
					if (obj)
					{
						Resources.UnloadAsset(obj);
					}
				}

				assetList = null;
			}
		}

		public bool IsSourceBundleReady()
		{
			return GetSourceBundle() != null;
		}

		private void TryUnloadAsset(UnityEngine.Object asset)
		{
		}

		/// <summary>
		/// The bundle is unloaded before the asset list, then res is cleared, since its objects go
		/// away with the bundle.
		/// </summary>
		public void UnloadRes()
		{
			if (format == ResFormat.MULTI_LOAD_ASSET && res != null)
			{
				TryUnloadAsset((res as UnityEngine.Object));
			}

			UnloadBundle();
			ReleaseAssetList();

			res = null;
		}

		public GameObject InstantiateRes()
		{
			if (res == null)
				return null;
			return UnityEngine.GameObject.Instantiate(res as UnityEngine.GameObject);
		}

		public void UnloadBundle()
		{
			if (bundle != null)
			{
				bool bUnloadAllAssets = false;
				// Passing true makes Unity also unload every object loaded from the bundle, so
				// references taken from res become invalid.
				bUnloadAllAssets = true;
				bundle.Unload(bUnloadAllAssets);
				bundle = null;
			}
		}

		public void SetBaseAsset(AssetBundle ab, object res)
		{
			bundle = ab;
			this.res = res;
		}

		// ----------------------------------------------
		public void AddDepCounter()
		{
			depCounter += 1;
		}

		public void ResetDepCounter()
		{
			depCounter = 0;
		}

		/// <summary>
		/// With an empty depList this is true at once; extra increments are tolerated by the &gt;=
		/// test.
		/// </summary>
		public bool IsAllDependentLoaded()
		{
			return depCounter >= depList.Count;
		}

		public bool IsDependentAsset()
		{
			// isKeepBundle always returns true, so this returns true for every format.
			return isKeepBundle || format == ResFormat.DEPENT_ASSET || format == ResFormat.DEPENT_ASSET_ARRAY || format == ResFormat.DEPENT_SINGLE_ASSET;
		}

		/// <summary>
		/// Swaps in a fresh list so the caller can walk the old waiters while new ones join the new
		/// list.
		/// </summary>
		public List<ResItem> PopWaitList()
		{
			List<ResItem> tempList = waitList;
			waitList = new List<ResItem>();
			return tempList;
		}

		public void ResetDepList()
		{
			depList.Clear();
			depCounter = 0;
		}

		/// <summary>
		/// Logs an error on every call, then cancels any pending request through the manager.
		/// </summary>
		public void CancelAsyncLoad()
		{
			Logger.Error("ResItem.CancelAsyncLoad Error");
			if (loadRequest != null)
			{
				ResAsyncLoadManager.instance.CancelLoad(loadRequest);
				loadRequest = null;
			}
		}

		public AssetBundle GetSourceBundle()
		{
			return loadAssetItem != null ? loadAssetItem.bundle : bundle;
		}

		protected bool IsAssetArrayFormat()
		{
			return format == ResFormat.ASSET_ARRAY || format == ResFormat.DEPENT_ASSET_ARRAY;
		}

		/// <summary>
		/// Single-asset formats take the first asset name and log an error if the bundle has more;
		/// MULTI_LOAD_ASSET uses the set name and type; array formats leave the name null and set
		/// loadAll; other formats return false. The source bundle must be ready.
		/// </summary>
		protected bool GetLoadAssetNameAndType(out string assetName, out Type assetType, out bool loadAll)
		{
			assetName = null;
			assetType = null;
			loadAll = IsAssetArrayFormat();
			bool handled = true;

			AssetBundle realBundle = GetSourceBundle();
			switch (format)
			{
				case ResFormat.MANIFEST:
				case ResFormat.SINGLE_ASSET:
				case ResFormat.DEPENT_SINGLE_ASSET:
					string[] names = realBundle.GetAllAssetNames();
					int nameCount = names.Length;
					// An empty bundle yields an empty name.
					assetName = nameCount > 0 ? names[0] : "";
					assetType = typeof(UnityEngine.Object);
					if (nameCount > 1)
					{
						Logger.Error("ResItem.GetLoadAssetNameAndType error, nameCount>1, path={0}, nameList={1}", path, String.Join(",", names));
					}
					break;
				case ResFormat.MULTI_LOAD_ASSET:
					assetName = loadAssetName;
					assetType = loadAssetType;
					break;
				case ResFormat.ASSET_ARRAY:
				case ResFormat.DEPENT_ASSET_ARRAY:
					break;
				default:
					Logger.Error(string.Format("ResItem.GetLoadAssetNameAndType not support ResFormat: {0}", format));
					handled = false;
					break;
			}
			return handled;
		}

		/// <summary>
		/// Returns false only when a request is already pending. Otherwise finishedCB runs, at once
		/// for SCENE, DEPENT_ASSET, unsupported formats or a missing source bundle, and from the
		/// manager callback for asset formats.
		/// </summary>
		public bool LoadResFromBundleAsync(Action finishedCB)
		{
			if (loadRequest != null)
			{
				Logger.Error("ResItem has loadRequest");
				return false;
			}
			if (IsSourceBundleReady())
			{
				string assetName = null;
				Type assetType = null;
				bool loadAll = false;

				switch (format)
				{
					case ResFormat.MANIFEST:
					case ResFormat.ASSET_ARRAY:
					case ResFormat.SINGLE_ASSET:
					case ResFormat.DEPENT_ASSET_ARRAY:
					case ResFormat.DEPENT_SINGLE_ASSET:
					case ResFormat.MULTI_LOAD_ASSET:
						GetLoadAssetNameAndType(out assetName, out assetType, out loadAll);
						if (loadAll)
						{
							loadRequest = GetSourceBundle().LoadAllAssetsAsync();
						}
						else
						{
							loadRequest = GetSourceBundle().LoadAssetAsync(assetName, assetType);
						}
						// On completion InternalLoadRes reads the request's allAssets through
						// GetLoadedAssets before the caller is told.
						ResAsyncLoadManager.instance.StartLoad(loadRequest, delegate (AssetBundleRequest request) {
							InternalLoadRes();
							finishedCB();
						});
						break;
					case ResFormat.SCENE:
						finishedCB();
						break;
					case ResFormat.DEPENT_ASSET:
						InternalLoadRes();
						finishedCB();
						break;
					default:
						Logger.Error(string.Format("ResItem--LoadResFromBundleAsync not support ResFormat: {0}", format));
						finishedCB();
						break;
				}
			}
			else
			{
				finishedCB();
			}
			return true;
		}

		/// <summary>
		/// Returns without touching res when no source bundle is ready.
		/// </summary>
		protected void InternalLoadRes()
		{
			if (!IsSourceBundleReady())
			{
				return;
			}

			bool loadArray = IsAssetArrayFormat();
			switch (format)
			{
				case ResFormat.MANIFEST:
				case ResFormat.ASSET_ARRAY:
				case ResFormat.SINGLE_ASSET:
				case ResFormat.DEPENT_ASSET_ARRAY:
				case ResFormat.DEPENT_SINGLE_ASSET:
				case ResFormat.MULTI_LOAD_ASSET:
					bundleAssets = GetLoadedAssets();
					if (loadArray)
					{
						res = bundleAssets;
					}
					else
					{
						// Non-array formats keep the first asset; an empty result leaves res null.
						res = bundleAssets.Length > 0 ? bundleAssets[0] : null;
					}
					if (!loadArray && bundleAssets.Length > 1)
					{
						Logger.Warning(string.Format("ResItem({0})--assetbundle with {1} format contains more than one assets, asset2={2}", path, format, bundleAssets[1]));
					}
					break;
				case ResFormat.DEPENT_ASSET:
					// Uses the own bundle, not the source bundle from GetSourceBundle.
					res = bundle;
					break;
				default:
					Logger.Error(string.Format("ResItem--InternalLoadRes not support ResFormat: {0}", format));
					res = null;
					break;
			}
		}

		public void LoadResFromBundle()
		{
			if (loadRequest != null)
			{
				Logger.Error("ResItem has loadRequest");
				return;
			}
			InternalLoadRes();
		}

		/// <summary>
		/// Loads synchronously when no request exists, otherwise returns the request's results.
		/// </summary>
		private UnityEngine.Object[] GetLoadedAssets()
		{
			if (loadRequest == null)
			{
				string assetName = null;
				Type assetType = null;
				bool loadAll = false;
				GetLoadAssetNameAndType(out assetName, out assetType, out loadAll);
				if (loadAll)
				{
					return GetSourceBundle().LoadAllAssets();
				}
				else
				{
					UnityEngine.Object asset = GetSourceBundle().LoadAsset(assetName, assetType);
					if (asset != null)
					{
						return new UnityEngine.Object[] { asset };
					}
					else
					{
						// An empty array instead of null keeps the Length checks in
						// InternalLoadRes valid.
						return new UnityEngine.Object[0];
					}
				}
			}
			else
			{
				return loadRequest.allAssets;
			}
		}

		private void InitAssetList()
		{
			if (bundleAssets != null)
			{
				assetList = new List<UnityEngine.Object>();

				{
					int len = bundleAssets.Length;
					for (int i = 0; i < len; i++)
					{
						UnityEngine.Object asset = bundleAssets[i];
						if (asset is UnityEngine.Texture || asset is UnityEngine.Mesh)
						{
							assetList.Add(asset);
						}
						else if (asset is UnityEngine.GameObject)
						{
							ResRecorder recorder = (asset as UnityEngine.GameObject).GetComponent<ResRecorder>();
							if (recorder)
							{
								assetList.AddRange(recorder.assetList);
								// Passing true lets Unity destroy the component on the loaded
								// prefab asset; isEasy then marks that a recorder was found.
								UnityEngine.GameObject.DestroyImmediate(recorder, true);
								isEasy = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Array results return the first element of type t; a single result is returned only if it
		/// is of that type.
		/// </summary>
		public UnityEngine.Object GetAsset(Type t)
		{
			if (res == null)
			{
				return null;
			}

			if (res is UnityEngine.Object[])
			{
				UnityEngine.Object[] objs = (res as UnityEngine.Object[]);
				foreach (UnityEngine.Object obj in objs)
				{
					if (t.IsInstanceOfType(obj))
					{
						return obj;
					}
				}
				return null;
			}
			else if (t.IsInstanceOfType(res))
			{
				return (res as UnityEngine.Object);
			}

			return null;
		}

		public T GetAsset<T>() where T : UnityEngine.Object
		{
			if (res == null)
			{
				return null;
			}

			if (res is UnityEngine.Object[])
			{
				UnityEngine.Object[] objs = (res as UnityEngine.Object[]);
				foreach (UnityEngine.Object obj in objs)
				{
					if (obj is T)
					{
						return obj as T;
					}
				}
				return null;
			}
			else
			{
				// For DEPENT_ASSET, res is the bundle, so asking for AssetBundle returns it.
				return (res as T);
			}
		}

		public UnityEngine.Object GetAsset(string resName)
		{
			if (res == null)
			{
				return null;
			}

			if (res is UnityEngine.Object[])
			{
				UnityEngine.Object[] objs = (res as UnityEngine.Object[]);
				foreach (UnityEngine.Object obj in objs)
				{
					// Names must match exactly; the first match wins.
					if (obj.name == resName)
					{
						return obj;
					}
				}
				return null;
			}
			else if (res is UnityEngine.Object)
			{
				UnityEngine.Object obj = (res as UnityEngine.Object);
				if (obj.name == resName)
				{
					return obj;
				}
			}

			return null;
		}

		public T GetAsset<T>(string resName) where T : UnityEngine.Object
		{
			if (res == null)
			{
				return null;
			}

			if (res is UnityEngine.Object[])
			{
				UnityEngine.Object[] objs = (res as UnityEngine.Object[]);
				foreach (UnityEngine.Object obj in objs)
				{
					// Both the type and the name must match; the first such element wins.
					if (obj is T && obj.name == resName)
					{
						return obj as T;
					}
				}
				return null;
			}
			else if (res is UnityEngine.Object && (res as UnityEngine.Object).name == resName)
			{
				return (res as T);
			}

			return null;
		}
	}
}
