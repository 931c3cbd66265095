/*
 * Keeps one scene object that holds UI panels in a list ordered by each panel's sorting order,
 * then its sorting weight, and numbers all panel canvases with consecutive sortingOrder values
 * down that list. Adding or moving a panel only sets a dirty flag. The real work happens in
 * SortDepth, which LateUpdate runs at most once per frame while the flag is set. For each live
 * panel it collects the canvases by a depth-first walk, orders them by weight, and assigns order
 * and layer unless a GuideCanvasCtrl above them blocks it. It then calls the registered Lua
 * listeners.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace UI_X6
{
    public class UILayerManager : MonoBehaviour
    {
        /// <summary>
        /// Created on first access by the getter. Because Unity objects compare equal to null once
        /// destroyed, a destroyed manager is replaced by a fresh, empty one on the next access.
        /// </summary>
        private static UILayerManager _instance;

        public static UILayerManager instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameObject("_UILayerManager").AddComponent<UILayerManager>();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Ascending by ComparePanelConfigOrder. Later entries receive larger sortingOrder values
        /// in SortDepth, so they draw above earlier ones.
        /// </summary>
        protected List<UI> _panelList = new List<UI>();
        /// <summary>
        /// 面板列表
        /// </summary>
        public List<UI> panelList => _panelList;
        /// <summary>
        /// 用于面板内canvas重新分配sortingOrder的缓冲数组。已添加后调用.Clear(),只用于UpdateExChildrenCanvas不需要持久化
        /// </summary>
        protected List<CanvasSortData> _childCanvasList = new List<CanvasSortData>();
        /// <summary>
        /// 存储canvas排序组件数据，看似多余的数据，是为了减少GetComponent的调用
        /// </summary>
        public struct CanvasSortData
        {
            /// <summary>
            /// These values are copied from the canvas's CanvasOverrideSortCtrl when it has one;
            /// otherwise the constructor defaults apply (weight 0, range 1, isOverrideSort true).
            /// </summary>
            public Canvas canvas;
            public GuideCanvasCtrl guideCtrl;
            public bool blockLayerSorting, blockLayerChanged;
            public CanvasOverrideSortCtrl sortCtrl;
            public int weight;
            /// <summary>
            /// How many sortingOrder slots this canvas consumes. For example, range 3 at order 10
            /// makes the next canvas start at 13.
            /// </summary>
            public int range;
            public bool isOverrideSort;
            public CanvasSortData(Canvas canvas, GuideCanvasCtrl guideCtrl, bool blockLayerSorting, bool blockLayerChanged)
            {
                this.canvas = canvas;
                this.guideCtrl = guideCtrl;
                this.blockLayerSorting = blockLayerSorting;
                this.blockLayerChanged = blockLayerChanged;
                this.sortCtrl = null;
                this.weight = 0;
                this.range = 1;
                this.isOverrideSort = true;
            }
        }
        /// <summary>
        /// 比较两个面板的排序优先级
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static int ComparePanelConfigOrder(UI a, UI b)
        {
            var result = a.GetSortingOrder() - b.GetSortingOrder();

            if (result != 0)
            {
                return result;
            }

            result = a.GetSortingWeight() - b.GetSortingWeight();

            if (result != 0)
            {
                return result;
            }

            return 0;
        }
        /// <summary>
        /// 获取新界面的索引
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        private int GetPanelPlaceIndex(UI panel)
        {
            var index = _panelList.Count;

            for (var i = 0; i < _panelList.Count; i++)
            {
                var tempPanel = _panelList[i];
                var sort = ComparePanelConfigOrder(tempPanel, panel);

                if (sort > 0)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// The index is computed while an existing panel is still in the list; MoveChildInternal
        /// corrects for that. For example, with [A(1),P(2),B(3)] and P's order raised to 5, the
        /// index is 3, and P ends up at position 2, after B.
        /// </summary>
        public void AddUIWidget(UI panel)
        {
            if (_panelList.Contains(panel))
            {
                var index = GetPanelPlaceIndex(panel);

                ReOrderChild(panel, index);
            }
            else
            {
                var index = GetPanelPlaceIndex(panel);

                _panelList.Insert(index, panel);
            }

            _orderDirty = true;
        }
        private void TryCheckPanelOrderValid(int checkIndex)
        {
        }
        protected bool _orderDirty;
        /// <summary>
        /// newIndex is a position in the list as it was before the removal.
        /// </summary>
        private void MoveChildInternal(int oldIndex, int newIndex)
        {
            if (oldIndex == newIndex)
            {
                return;
            }

            var panel = _panelList[oldIndex];

            _panelList.RemoveAt(oldIndex);
            //交互后因为index变小的缘故，需要调整
            if (oldIndex < newIndex)
            {
                newIndex--;
            }

            _panelList.Insert(newIndex, panel);

            TryCheckPanelOrderValid(newIndex);
        }
        /// <summary>
        /// Panels not in the list are ignored. The list is marked dirty only when the index
        /// actually differs.
        /// </summary>
        public void ReOrderChild(UI panel, int newIndex)
        {
            var oldIndex = _panelList.IndexOf(panel);
            //变化时刷新更新
            if (oldIndex != -1 && oldIndex != newIndex)
            {
                MoveChildInternal(oldIndex, newIndex);

                SetOrderDirty();
            }
        }
        /// <summary>
        /// A panel that is not found gives -1, and the range check in RemoveChildAtIndex ignores
        /// it. Removal does not mark the order dirty, so the remaining canvases keep their numbers
        /// until another change triggers a pass.
        /// </summary>
        public void RemoveChild(UI panel)
        {
            var index = _panelList.IndexOf(panel);

            RemoveChildAtIndex(index);
        }
        public void RemoveChildAtIndex(int index)
        {
            if (index >= 0 && index < _panelList.Count)
            {
                _panelList.RemoveAt(index);
            }
        }
        /// <summary>
        /// 获取面板在堆栈中的索引
        /// </summary>
        /// <param name="panel"></param>
        /// <returns></returns>
        public int GetChildIndex(UI panel)
        {
            return _panelList.IndexOf(panel);
        }

        public void SetOrderDirty()
        {
            _orderDirty = true;
        }

        /// <summary>
        /// This runs after every Update, so several changes made in one frame cost a single
        /// renumbering.
        /// </summary>
        private void LateUpdate()
        {
            if (_orderDirty)
            {
                SortDepth();
            }
        }

        /// <summary>
        /// It can also be called directly to renumber at once, but only when something has marked
        /// the order dirty.
        /// </summary>
        public void SortDepth()
        {
            if (!_orderDirty)
            {
                return;
            }

            _orderDirty = false;

            // Shared across all panels, so numbering continues from one panel to the next rather
            // than restarting at 0.
            var nextOrder = 0;
            var indexCount = 0;

            // 依照堆栈存储情况，对堆栈中各个界面对应的Canvas、默认图层、Overlay覆盖UI层，及UI中对应的特效、模型层层排序
            for (var i = 0; i < _panelList.Count; i++)
            {
                var panel = _panelList[i];
                // Panels that are not alive are skipped but stay in the list; they neither consume
                // order numbers nor get removed here.
                if (panel.IsAlive())
                {
                    //界面顺序排序
                    UpdatePanelChildrenCanvas(panel.transform, panel, ref nextOrder);
                    indexCount++;
                }
            }

            // The list is iterated over a copy, so a listener that adds or removes listeners
            // during its call does not change the list being enumerated.
            foreach (var listener in _orderUpdatedListeners.ToArray())
            {
                LuaVoidFuncUtils.PCall(listener.func, listener.table);
            }
        }

        /// <summary>
        /// Fills the shared buffer, orders it by weight, then walks it. For example, starting at
        /// nextOrder 10 with canvases of range 1 and 3, they get orders 10 and 11, and nextOrder
        /// leaves at 14. A canvas blocked from sorting keeps its own order and consumes no numbers.
        /// </summary>
        protected void UpdatePanelChildrenCanvas(Transform trans, UI panel, ref int nextOrder)
        {
            _childCanvasList.Clear();

            GetSortCanvasInChildOrder(trans, _childCanvasList);

            if (_childCanvasList.Count <= 0)
            {
                return;
            }
            // Only the GameObjects that carry collected canvases get this layer; other nodes in
            // the panel keep their layer.
            var selfLayer = panel.GetDrawLayer();

            SortCanvasOverrideSortCtrl(_childCanvasList);

            for (int i = 0, max = _childCanvasList.Count; i < max; i++)
            {
                var data = _childCanvasList[i];
                var canvas = data.canvas;

                if (!data.blockLayerSorting)
                {
                    // canvas不遮挡层排序
                    canvas.overrideSorting = data.isOverrideSort;
                    canvas.sortingOrder = nextOrder;
                    nextOrder += data.range;
                }

                if (!data.blockLayerChanged)
                {
                    // canvas不遮挡layer修改
                    var go = canvas.gameObject;

                    if (go.layer != selfLayer)
                    {
                        go.layer = selfLayer;
                    }
                }
                var sortCtrl = data.sortCtrl;

                if (sortCtrl)
                {
                    sortCtrl.NotifyOrderUpdateListeners();
                }
            }

            // Cleared again so the buffer does not keep canvas references between passes.
            _childCanvasList.Clear();
        }
        /// <summary>
        /// 遍历子节点，找出全部canvas，用于要阻挡层级调整的canvas存储了相应的数据，以便后续再统一给予canvas排序
        /// </summary>
        /// <param name="goTrans">节点的组件</param>
        /// <param name="list"></param>
        /// <param name="blockLayerSorting">是否阻挡层级排序，继承上一级节点</param>
        /// <param name="blockLayerChanged">是否阻挡图层修改，继承上一级节点</param>
        public static void GetSortCanvasInChildOrder(Transform goTrans, List<CanvasSortData> list,
            bool blockLayerSorting = false, bool blockLayerChanged = false)
        {
            var guideCtrl = goTrans.CustomGetComponent<GuideCanvasCtrl>();
            
            if (guideCtrl)
            {
                blockLayerSorting = (guideCtrl.blockLayerSorting || blockLayerSorting);
                blockLayerChanged = (guideCtrl.blockLayerChanged || blockLayerChanged);
            }
            
            var canvas = goTrans.CustomGetComponent<Canvas>();
            
            if (canvas)
            {
                var data = new CanvasSortData(canvas, guideCtrl, blockLayerSorting, blockLayerChanged);
                var sortCtrl = canvas.CustomGetComponent<CanvasOverrideSortCtrl>();
                
                // Gives every canvas that has neither control a CanvasOverrideSortCtrl, which
                // changes the scene. A canvas with only a GuideCanvasCtrl keeps the constructor
                // defaults.
                if (!sortCtrl && !data.guideCtrl)
                {
                    sortCtrl = canvas.gameObject.AddComponent<CanvasOverrideSortCtrl>();
                }
                
                if (sortCtrl)
                {
                    sortCtrl.CheckDirty();
                    data.sortCtrl = sortCtrl;
                    data.range = sortCtrl.range;
                    data.weight = sortCtrl.weight;
                    data.isOverrideSort = sortCtrl.isOverrideSort;
                }

                list.Add(data);

                // The canvas itself is listed, but none of its descendants are collected, so they
                // are not renumbered or relayered by this pass.
                if (sortCtrl && sortCtrl.isBlockChildSort)
                {
                    return;
                }
            }

            var childCount = goTrans.childCount;
            
            for (var i = 0; i < childCount; i++)
            {
                GetSortCanvasInChildOrder(goTrans.GetChild(i), list, blockLayerSorting, blockLayerChanged);
            }
        }
        /// <summary>
        /// In-place insertion sort by weight, ascending. The loop stops at the first earlier entry
        /// with a weight less than or equal to the current one, so equal weights keep their tree
        /// order. For example, weights [0,5,2] become [0,2,5].
        /// </summary>
        protected void SortCanvasOverrideSortCtrl(List<CanvasSortData> sortList)
        {
            int count = sortList.Count;
            
            for (int index = 1; index < count; ++index)
            {
                CanvasSortData key = sortList[index];
                int value = key.weight;
                int slot = index;
                CanvasSortData prevData;
                
                while ((slot - 1) >= 0)
                {
                    prevData = sortList[slot - 1];
                    
                    if (value >= prevData.weight)
                    {
                        break;
                    }
                    
                    sortList[slot - 1] = key;
                    sortList[slot] = prevData;
                    slot--;
                }
            }
        }
        /// <summary>
        /// Duplicate registrations are allowed, and each one is called once per pass.
        /// </summary>
        private List<LuaListener> _orderUpdatedListeners = new List<LuaListener>();
        public struct LuaListener
        {
            public LuaFunction func;
            public LuaTable table;

            public LuaListener(LuaFunction func, LuaTable table)
            {
                this.func = func;
                this.table = table;
            }
        }
        public void AddOrderSortingListener(LuaFunction func, LuaTable table)
        {
            LuaListener data = new LuaListener(func, table);
            _orderUpdatedListeners.Add(data);
        }
        /// <summary>
        /// Removes only the first entry whose func and table both compare equal. A pair registered
        /// twice needs two calls to remove it completely.
        /// </summary>
        public void RemoveOrderSortingListener(LuaFunction function, LuaTable table)
        {
            for (int i = 0; i < _orderUpdatedListeners.Count; ++i)
            {
                LuaListener data = _orderUpdatedListeners[i];
                if (data.func == function && data.table == table)
                {
                    _orderUpdatedListeners.RemoveAt(i);
                    break;
                }
            }
        }
    }
}
