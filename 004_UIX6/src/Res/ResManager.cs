using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace Res
{
	/// <summary>
	/// Keeps one ResItem per bundle path with a reference count. Load takes a reference and answers
	/// through a ResHandle once the bundle, its manifest dependencies and its assets are loaded;
	/// ReleaseRes drops the reference, and an item nobody references is unloaded or parked in
	/// ResDelayCollector for a while. In the editor, paths with no built bundle are read from
	/// Resources by ResEditorLoader; on WebGL, ResWebPlayerLoader fetches every bundle from the CDN.
	/// </summary>
	public class ResManager
	{
		protected static ResManager _instance;

		public static ResManager instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new ResManager();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Whether an item reading one asset out of another bundle (MULTI_LOAD_ASSET, path
		/// "bundle/asset") holds a reference on that bundle; without one the bundle stays loaded.
		/// </summary>
		public static bool ABLoadAssetAddRef = true;

		protected Dictionary<string, ResItem> _itemDict = new Dictionary<string, ResItem>();

		protected ResEditorLoader _editorLoader = new ResEditorLoader();

		protected ResWebPlayerLoader _webPlayerLoader = new ResWebPlayerLoader();

		protected ManifestAsset _manifest;

		protected ResHandle _manifestHandle;

		/// <summary>
		/// Takes a reference on path and starts loading it if needed. realTime handles are answered
		/// first when delayed (Lua loads pass true). An item already loaded answers at once, or on a
		/// later frame with delayCallbackIfLoaded.
		/// </summary>
		public ResHandle Load(string path, ResType type, ResFormat format, Action<ResItem> succeedCB, Action<ResItem> failedCB = null, int priority = 0, bool useAsyncLoad = true, bool delayCallbackIfLoaded = false, bool realTime = false)
		{
			ResItem item = GetOrCreateItem(path, type, format);
			item.refCount++;
			ResHandle handle = new ResHandle(item, succeedCB, failedCB);
			handle.realTime = realTime;
			if (item.state == ResItem.State.FINISH_LOAD)
			{
				if (delayCallbackIfLoaded)
				{
					ResDelayCallManager.instance.DelayResHandle(handle);
				}
				else
				{
					handle.Result();
				}
				return handle;
			}
			item.AddWaitHandle(handle);
			if (item.state == ResItem.State.BEFORE_LOAD)
			{
				item.useAsyncLoad = useAsyncLoad;
				StartLoad(item, priority);
			}
			else if (item.state == ResItem.State.WWW_LOADING)
			{
				GetLoader(item).TryChangePriority(item, priority);
			}
			return handle;
		}

		/// <summary>
		/// Drops the handle's reference; its callbacks will not run any more. A second release of the
		/// same handle does nothing.
		/// </summary>
		public void ReleaseRes(ResHandle handle, bool delayUnload = true)
		{
			if (handle == null || handle.item == null)
			{
				return;
			}
			ResItem item = handle.item;
			item.RemoveWaitHandle(handle);
			handle.item = null;
			handle.succeedCB = null;
			handle.failedCB = null;
			ReleaseItem(item, delayUnload);
		}

		public bool IsResItemActive(ResItem item)
		{
			ResItem active;
			return item != null && _itemDict.TryGetValue(item.path, out active) && active == item;
		}

		/// <summary>
		/// Loads the manifest bundle (a ManifestAsset, or its XML as text) that gives every bundle's
		/// dependencies and hashes; loads started before it is loaded get no dependencies.
		/// </summary>
		public void LoadManifest(string name)
		{
			ResHandle old = _manifestHandle;
			_manifestHandle = Load(name, ResType.NONE, ResFormat.MANIFEST, item =>
			{
				_manifest = item.GetAsset<ManifestAsset>();
				TextAsset text = _manifest == null ? item.GetAsset<TextAsset>() : null;
				if (text != null)
				{
					_manifest = ManifestAsset.CreateFromXml(text.text);
				}
				Logger.Log("ResManager.LoadManifest {0} loaded", name);
			}, item =>
			{
				Logger.Error("ResManager.LoadManifest failed: " + name);
			}, -1, true, false, true);
			ReleaseRes(old, false);
		}

		public ManifestAsset GetManifest()
		{
			return _manifest;
		}

		/// <summary>
		/// The bundle's content hash from the manifest, null when unknown.
		/// </summary>
		public string GetBundleHashInfo(string path)
		{
			return _manifest != null ? _manifest.GetHash(path) : null;
		}

		/// <summary>
		/// Unloads every bundle at once, referenced or not, and forgets the manifest (Lua restart).
		/// </summary>
		public void ForceReleaseAllAB()
		{
			WWWManager.instance.CancelAllTasks();
			foreach (ResItem item in _itemDict.Values)
			{
				item.ClearWaitHandle();
				item.UnloadRes();
				item.refCount = 0;
			}
			_itemDict.Clear();
			ResDelayCollector.instance.CollectUnusedRes();
			_manifest = null;
			_manifestHandle = null;
		}

		public void PrintCache()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("ResManager--PrintCache(count={0}):\n", _itemDict.Count);
			foreach (ResItem item in _itemDict.Values)
			{
				sb.AppendFormat("path={0}, type={1}, format={2}, state={3}, refCount={4}, collectRefs={5}\n", item.path, item.type, item.format, item.state, item.refCount, item.collectRefs);
			}
			Logger.Info(sb.ToString());
		}

		// ----------------------------------------------

		/// <summary>
		/// An item parked in the collector comes back with its dependencies referenced again.
		/// </summary>
		protected ResItem GetOrCreateItem(string path, ResType type, ResFormat format)
		{
			ResItem item;
			if (_itemDict.TryGetValue(path, out item))
			{
				return item;
			}
			item = ResDelayCollector.instance.TryGetItem(path);
			_itemDict[path] = item ?? new ResItem(path, type, format);
			if (item == null)
			{
				return _itemDict[path];
			}
			List<ResItem> depList = item.depList;
			for (int i = 0; i < depList.Count; i++)
			{
				depList[i] = AddDepRef(depList[i].path, depList[i].type, depList[i].format, 0);
			}
			if (item.loadAssetItem != null && ABLoadAssetAddRef)
			{
				item.loadAssetItem = AddDepRef(item.loadAssetItem.path, item.loadAssetItem.type, ResFormat.DEPENT_ASSET, 0);
			}
			return item;
		}

		// A sync load starts what it depends on synchronously too.
		protected ResItem AddDepRef(string path, ResType type, ResFormat format, int priority, bool useAsyncLoad = true)
		{
			ResItem dep = GetOrCreateItem(path, type, format);
			dep.refCount++;
			if (dep.state == ResItem.State.BEFORE_LOAD)
			{
				dep.useAsyncLoad = useAsyncLoad;
				StartLoad(dep, priority);
			}
			return dep;
		}

		public ResLoader GetLoader(ResItem item)
		{
			if (Application.isEditor && !File.Exists(AppUrls.streamingLoadFromFilePath + item.path + ResStandardLoader.ASSET_EXTENSION))
			{
				return _editorLoader;
			}
			if (Application.platform == RuntimePlatform.WebGLPlayer)
			{
				return _webPlayerLoader;
			}
			return ResLoader.Get(item.type);
		}

		/// <summary>
		/// Dependencies are referenced and loaded first; the item's own bundle loads alongside and
		/// waits for them before its assets are read.
		/// </summary>
		protected void StartLoad(ResItem item, int priority)
		{
			item.state = ResItem.State.WWW_LOADING;
			item.ResetDepList();
			List<string> deps = _manifest != null ? _manifest.GetDependencies(item.path) : null;
			if (deps != null)
			{
				for (int i = 0; i < deps.Count; i++)
				{
					string depPath = deps[i];
					ResItem dep = AddDepRef(depPath, ResConfig.GetDepentResType(depPath), ResConfig.GetDepentResFormat(depPath), priority, item.useAsyncLoad);
					item.depList.Add(dep);
					if (dep.state == ResItem.State.FINISH_LOAD)
					{
						item.AddDepCounter();
					}
					else
					{
						dep.waitList.Add(item);
					}
				}
			}

			if (item.format == ResFormat.MULTI_LOAD_ASSET)
			{
				// 从其他AB中读取单个资源
				item.loadAssetName = ResUtils.BaseName(item.path);
				string bundlePath = ResUtils.DirName(item.path);
				ResItem abItem = ABLoadAssetAddRef ? AddDepRef(bundlePath, item.type, ResFormat.DEPENT_ASSET, priority, item.useAsyncLoad) : GetOrCreateItem(bundlePath, item.type, ResFormat.DEPENT_ASSET);
				if (abItem.state == ResItem.State.BEFORE_LOAD)
				{
					abItem.useAsyncLoad = item.useAsyncLoad;
					StartLoad(abItem, priority);
				}
				item.loadAssetItem = abItem;
				if (abItem.state == ResItem.State.FINISH_LOAD)
				{
					OnBundleLoaded(item);
				}
				else
				{
					abItem.waitList.Add(item);
				}
				return;
			}
			GetLoader(item).Load(item, OnBundleLoaded, OnBundleFailed, priority);
		}

		protected void OnBundleLoaded(ResItem item)
		{
			if (!IsResItemActive(item))
			{
				// Released while its bundle was loading.
				item.UnloadRes();
				return;
			}
			if (item.IsAllDependentLoaded())
			{
				LoadAsset(item);
			}
			else
			{
				item.isWaitDepLoaded = true;
			}
		}

		protected void OnBundleFailed(ResItem item)
		{
			Logger.Error("ResManager load failed: {0}", item.path);
			if (IsResItemActive(item))
			{
				FinishLoad(item);
			}
		}

		protected void LoadAsset(ResItem item)
		{
			item.state = ResItem.State.AB_LOADING;
			if (!item.useAsyncLoad)
			{
				item.LoadResFromBundle();
				FinishLoad(item);
			}
			else if (!item.LoadResFromBundleAsync(() => FinishLoad(item)))
			{
				FinishLoad(item);
			}
		}

		/// <summary>
		/// Items waiting on this one (as a dependency or as the bundle they read from) go on, then
		/// the item's handles are answered.
		/// </summary>
		protected void FinishLoad(ResItem item)
		{
			if (!IsResItemActive(item))
			{
				item.UnloadRes();
				return;
			}
			item.state = ResItem.State.FINISH_LOAD;
			ResConfig.LoadResFromBundleFinishedCB(item);
			if (ResConfig.NeedReleaseDepListAfterLoadResFromBundle(item))
			{
				ReleaseDepList(item, true);
				item.ResetDepList();
			}
			List<ResItem> waitList = item.PopWaitList();
			for (int i = 0; i < waitList.Count; i++)
			{
				ResItem waiter = waitList[i];
				if (!IsResItemActive(waiter))
				{
					continue;
				}
				if (waiter.loadAssetItem == item)
				{
					OnBundleLoaded(waiter);
					continue;
				}
				waiter.AddDepCounter();
				if (waiter.isWaitDepLoaded && waiter.IsAllDependentLoaded())
				{
					waiter.isWaitDepLoaded = false;
					LoadAsset(waiter);
				}
			}
			item.Result();
		}

		protected void ReleaseItem(ResItem item, bool delayUnload)
		{
			// Items dropped by ForceReleaseAllAB or already collected are not counted any more.
			if (!IsResItemActive(item))
			{
				return;
			}
			if (item.refCount <= 0)
			{
				Logger.Error("ResManager.ReleaseItem refCount error: {0}", item.path);
				return;
			}
			item.refCount--;
			if (item.refCount > 0)
			{
				return;
			}
			_itemDict.Remove(item.path);
			bool loaded = item.state == ResItem.State.FINISH_LOAD;
			if (!loaded)
			{
				item.ClearWaitHandle();
				if (item.state == ResItem.State.WWW_LOADING)
				{
					GetLoader(item).Cancel(item);
				}
			}
			ReleaseDepList(item, delayUnload);
			if (item.loadAssetItem != null && ABLoadAssetAddRef && item.loadAssetItem.refCount > 0)
			{
				ReleaseItem(item.loadAssetItem, delayUnload);
			}
			// A failed item is not kept, so the next Load tries again.
			if (loaded && delayUnload && (item.res != null || item.bundle != null))
			{
				ResDelayCollector.instance.PushItem(item);
			}
			else
			{
				item.UnloadRes();
			}
		}

		/// <summary>
		/// The list itself is kept so a collected item can take its dependencies back.
		/// </summary>
		protected void ReleaseDepList(ResItem item, bool delayUnload)
		{
			List<ResItem> depList = item.depList;
			for (int i = 0; i < depList.Count; i++)
			{
				if (depList[i].refCount > 0)
				{
					ReleaseItem(depList[i], delayUnload);
				}
			}
		}
	}
}
