/*
 * Connects a Unity component's lifecycle to a Lua table. Init stores the table and looks up its
 * Awake, OnEnable, Update, OnResize, OnDisable and OnDestroy functions. Each Unity callback then
 * calls the matching function through LuaVoidFuncUtils.PCall with the table as its argument, and
 * does nothing when that function was not found. Per-frame Update and resize calls are opt-in
 * through two setters. On destruction the Lua OnDestroy runs first, and then all function handles
 * and the table are disposed.
 */
using System.Diagnostics.CodeAnalysis;
using LuaInterface;
using UnityEngine;

namespace UI_X6
{
    [RequireComponent(typeof(RectTransform))]
    public class Widget : DestroyNotifyBehaviour
    {
        protected LuaTable _table;
        public LuaTable table => _table;

        public string StyleName;
        public bool TouchEnabled;
        public float Rotation;
        public bool SwallowTouches = true;
        public Vector2 SizeScale;
        public int HorizontalAlignment;
        public int VerticalAlignment;
        public string Param;
        public int LocalZOrder;

        /// <summary>
        /// Screen size is recorded here, so OnResize fires only for changes made after Init, not on
        /// the first frame.
        /// </summary>
        public virtual void Init(LuaTable table)
        {
            _table = table;
            screenWidth = Screen.width;
            screenHeight = Screen.height;

            _funcAwake = _table.GetLuaFunction("Awake");
            _funcOnEnable = _table.GetLuaFunction("OnEnable");
            _funcUpdate = _table.GetLuaFunction("Update");
            _funcOnResize = _table.GetLuaFunction("OnResize");
            _funcOnDisable = _table.GetLuaFunction("OnDisable");
            _funcOnDestroy = _table.GetLuaFunction("OnDestroy");
            if (!HasAwaked())
            {
                DestroyNotifyMgr.AddDestroyNotify(gameObject, this);
            }
        }
        private float screenWidth;
        private float screenHeight;

        protected LuaFunction _funcAwake;
        protected LuaFunction _funcOnEnable;
        protected LuaFunction _funcUpdate;
        protected LuaFunction _funcOnResize;
        protected LuaFunction _funcOnDisable;
        protected LuaFunction _funcOnDestroy;
        protected bool _enableUpdate;
        protected bool _enableResize;
        /// <summary>
        /// Does nothing until Init has set _funcAwake.
        /// </summary>
        protected override void Awake()
        {
            if (_funcAwake == null) return;
            LuaVoidFuncUtils.PCall(_funcAwake, _table);
        }

        protected virtual void OnEnable()
        {
            if (_funcOnEnable == null) return;
            LuaVoidFuncUtils.PCall(_funcOnEnable, _table);
        }
        /// <summary>
        /// Calls Lua Update only after SetEnabelUpdate(true), and OnResize only after
        /// SetEnableResize(true). Both flags start false.
        /// </summary>
        public void Update()
        {
            // The stored size is refreshed only while resize is enabled. If the screen changed
            // while it was disabled, enabling it makes OnResize fire on the next frame.
            if (_enableResize && (screenWidth != Screen.width || screenHeight != Screen.height))
            {
                screenWidth = Screen.width;
                screenHeight = Screen.height;
                if (_funcOnResize != null)
                {
                    LuaVoidFuncUtils.PCall(_funcOnResize, _table);
                }
            }

            // The resize check above runs first, so OnResize works even when Update calls are
            // disabled.
            if (!_enableUpdate)
            {
                return;
            }

            if (_funcUpdate != null)
            {
                LuaVoidFuncUtils.PCall(_funcUpdate, _table);
            }
        }
        protected virtual void OnDisable()
        {
            if (_funcOnDisable == null) return;
            LuaVoidFuncUtils.PCall(_funcOnDisable, _table);
        }

        private void NotifyLuaOnDestroy()
        {
            if (_funcOnDestroy != null)
            {
                LuaVoidFuncUtils.PCall(_funcOnDestroy, _table);
            }
        }

        protected override void OnDestroy()
        {
            // Lua OnDestroy runs before the disposals below, because it needs the function handle
            // and the table to still be usable.
            NotifyLuaOnDestroy();

            //注意：删除子对象的引用数据
            ToLuaUtils.SafeDispose(ref _funcAwake);
            ToLuaUtils.SafeDispose(ref _funcOnEnable);
            ToLuaUtils.SafeDispose(ref _funcOnDisable);
            ToLuaUtils.SafeDispose(ref _funcUpdate);
            ToLuaUtils.SafeDispose(ref _funcOnResize);
            ToLuaUtils.SafeDispose(ref _funcOnDestroy);

            ToLuaUtils.SafeDispose(ref _table);
        }
        public void SetEnabelUpdate(bool value)
        {
            _enableUpdate = value;
        }
        public void SetEnableResize(bool value)
        {
            _enableResize = value;
        }
    }
}
