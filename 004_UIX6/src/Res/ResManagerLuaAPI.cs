/*
 * Exposes the resource system to Lua as static calls that forward to ResManager, ResLoader,
 * ResConfig, ResDelayCollector and ResUtils. Lua registers one success LuaFunction and one failure
 * LuaFunction through InitCallback. Load then passes the cached NotifyLoadSucceed and
 * NotifyLoadFailed delegates to ResManager, so every load started here reports back through that
 * one shared pair. InitCallback must run before Load; otherwise results are dropped, because the
 * notify methods do nothing while their callback is null.
 */
using System;

using LuaInterface;
using UnityEngine;
using Res;

namespace Res
{
    public static class ResManagerLuaAPI
	{
        /// <summary>
        /// Lua handlers shared by every load started through Load. They are null until InitCallback
        /// runs and are owned here, so they are disposed when replaced.
        /// </summary>
        private static LuaFunction _onItemLoadSucceedCallback = null;
        private static LuaFunction _onItemLoadFailedCallback = null;

        /// <summary>
        /// Disposes and clears both stored Lua handlers. InitCallback calls this first, so
        /// replacing a handler releases the previous LuaFunction.
        /// </summary>
        private static void ResetCallback()
        {
            if (_onItemLoadSucceedCallback != null)
            {
                _onItemLoadSucceedCallback.Dispose();
                _onItemLoadSucceedCallback = null;
            }
            if (_onItemLoadFailedCallback != null)
            {
                _onItemLoadFailedCallback.Dispose();
                _onItemLoadFailedCallback = null;
            }
        }
        public static void SetABLoadAssetAddRef(bool value)
        {
            ResManager.ABLoadAssetAddRef = value;
        }
        public static void InitCallback(LuaFunction loadSucceed, LuaFunction loadFailed)
        {
            ResetCallback();

            _onItemLoadSucceedCallback = loadSucceed;
            _onItemLoadFailedCallback = loadFailed;
        }

        public static bool IsResExist(ResType type, string path, string resExtName = null)
        {
            // The loader chosen for this type decides whether the resource exists;
            // ResWebPlayerLoader, for example, answers false for every path.
            return ResLoader.Get(type).IsResExist(path, resExtName);
        }
        
        public static void SetDepentResType(string prefix, ResType t, ResTypeConfig.ResTypeConfigCallback callback = null)
        {
            ResConfig.SetDepentResType(prefix, t, callback);
        }

        public static void SetDepentResFormat(string prefix, ResFormat format, ResFormatConfig.ResFormatConfigCallback callback = null)
        {
            ResConfig.SetDepentResFormat(prefix, format, callback);
        }

        /// <summary>
        /// Cached so that each Load call reuses one delegate instance instead of converting the
        /// method group on every call.
        /// </summary>
        private static Action<ResItem> _actionNotifyLoadSucceed = NotifyLoadSucceed;
        private static Action<ResItem> _actionNotifyLoadFailed = NotifyLoadFailed;

        public static ResHandle Load(string path, ResType type, ResFormat format, int priority, bool useAsyncLoad, bool delayCallbackIfLoaded)
        {
            return ResManager.instance.Load(path, type, format, _actionNotifyLoadSucceed, _actionNotifyLoadFailed, priority, useAsyncLoad, delayCallbackIfLoaded, true);
        }

        public static void ReleaseRes(ResHandle handle, bool delayUnload)
        {
            ResManager.instance.ReleaseRes(handle, delayUnload);
        }

        public static void PrintCache()
        {
            ResManager.instance.PrintCache();
            ResDelayCollector.instance.PrintCache();
        }

        public static bool IsResLoadFinished()
        {
            return ResUtils.IsResLoadFinished();
        }

        public static void LoadManifest()
        {
            ResManager.instance.LoadManifest("manifest");
        }

        public static ManifestAsset GetManifest()
        {
            return ResManager.instance.GetManifest();
        }

        public static void CollectUnusedRes()
        {
            ResDelayCollector.instance.CollectUnusedRes();
        }

        public static void CollectEasyRes()
        {
            ResDelayCollector.instance.CollectEasyRes();
        }

        public static bool IsResUseEditorLoader(ResItem item)
        {
            // True when ResManager would load this item with the editor loader.
            return ResManager.instance.GetLoader(item).loaderType == ResLoader.LoaderType.EDITOR;
        }

        public static void CSharpGC()
        {
            System.GC.Collect();
        }

        public static void NotifyLoadSucceed(ResItem item)
        {
            if (_onItemLoadSucceedCallback != null)
            {
                // The argument is pushed between BeginPCall and PCall, and EndPCall closes the
                // call. The item is the only argument the Lua handler receives.
                _onItemLoadSucceedCallback.BeginPCall();
                {
                    _onItemLoadSucceedCallback.Push(item);

                    _onItemLoadSucceedCallback.PCall();
                }
                _onItemLoadSucceedCallback.EndPCall();
            }
        }

        public static void NotifyLoadFailed(ResItem item)
        {
            // Works like NotifyLoadSucceed but uses the failure handler. When no handler is set,
            // the failure is dropped without a log.
            if (_onItemLoadFailedCallback != null)
            {
                _onItemLoadFailedCallback.BeginPCall();
                {
                    _onItemLoadFailedCallback.Push(item);

                    _onItemLoadFailedCallback.PCall();
                }
                _onItemLoadFailedCallback.EndPCall();
            }
        }
	}
}
