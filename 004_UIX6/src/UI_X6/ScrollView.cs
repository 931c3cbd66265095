/*
 * Passes drag events to the ScrollRect on the same GameObject, then to optional Lua callbacks read
 * from the table given to Init. Awake caches the ScrollRect and subscribes to its value-changed
 * event, which calls the Lua OnValueChange callback with the new position. Each drag handler
 * fetches the ScrollRect again if it is still null, so a drag that arrives before Awake still
 * reaches it. OnDestroy releases the callbacks.
 */
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UI_X6
{
    public class ScrollView : Widget, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public int ScrollDirection;
        public bool InertiaScrollEnabled = false;
        public bool BounceEnabled = false;
        public Transform content;

        private LuaFunction _funcOnBeginDrag;
        private LuaFunction _funcOnDrag;
        private LuaFunction _funcOnEndDrag;
        private LuaFunction _funcOnValueChange;
        private ScrollRect _scrollRect;

        public override void Init(LuaTable table)
        {
            // Callbacks are read before base.Init runs. A missing key leaves a null field, and the
            // matching handler then only forwards to the ScrollRect.
            _funcOnBeginDrag = table.GetLuaFunction("OnBeginDrag");
            _funcOnDrag = table.GetLuaFunction("OnDrag");
            _funcOnEndDrag = table.GetLuaFunction("OnEndDrag");
            _funcOnValueChange = table.GetLuaFunction("OnValueChange");

            base.Init(table);
        }

        protected override void Awake()
        {
            base.Awake();
            _scrollRect = GetComponent<ScrollRect>();
            // Registered in Awake, so position changes reach Lua only after this component has
            // woken.
            _scrollRect.onValueChanged.AddListener(OnValueChanged);
        }

        private void OnValueChanged(Vector2 arg0)
        {
            if (_funcOnValueChange == null)
            {
                return;
            }
            // The widget's _table is passed as the first argument, and arg0 is the vector the
            // ScrollRect reports.
            LuaVoidFuncUtils.PCall(_funcOnValueChange, _table, arg0);
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (_scrollRect == null)
            {
                _scrollRect = GetComponent<ScrollRect>();
            }

            // The ScrollRect is updated before Lua runs, so the callback sees the scroll state
            // after this drag step.
            _scrollRect.OnBeginDrag(eventData);

            if (_funcOnBeginDrag == null)
            {
                return;
            }
            // The Lua callback receives the same PointerEventData the ScrollRect was given.
            LuaVoidFuncUtils.PCall(_funcOnBeginDrag, _table, eventData);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (_scrollRect == null)
            {
                _scrollRect = GetComponent<ScrollRect>();
            }

            _scrollRect.OnDrag(eventData);

            if (_funcOnDrag == null)
            {
                return;
            }
            LuaVoidFuncUtils.PCall(_funcOnDrag, _table, eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (_scrollRect == null)
            {
                _scrollRect = GetComponent<ScrollRect>();
            }

            // The ScrollRect finishes its drag here, including any inertia it starts, before Lua
            // is notified.
            _scrollRect.OnEndDrag(eventData);

            if (_funcOnEndDrag == null)
            {
                return;
            }
            LuaVoidFuncUtils.PCall(_funcOnEndDrag, _table, eventData);
        }

        protected override void OnDestroy()
        {
            // Releases the four Lua references taken in Init before the base teardown.
            ToLuaUtils.SafeDispose(ref _funcOnBeginDrag);
            ToLuaUtils.SafeDispose(ref _funcOnDrag);
            ToLuaUtils.SafeDispose(ref _funcOnEndDrag);
            ToLuaUtils.SafeDispose(ref _funcOnValueChange);
            base.OnDestroy();
        }
    }
}
