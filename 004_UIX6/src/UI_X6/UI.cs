/*
 * A widget that keeps a draw layer, sorting order and sorting weight, and tells UILayerManager
 * about changes. Enabling it marks ordering dirty and registers it again when an order was set,
 * and changing the layer marks ordering dirty too.
 */
using UnityEngine;

namespace UI_X6
{
    public class UI : Widget
    {
        protected int _drawLayer = 5;

        protected int _sortingWeight;
        protected int _sortingOrder;

        protected override void OnEnable()
        {
            base.OnEnable();
            UILayerManager.instance.SetOrderDirty();

            // An order of 0, the default, counts as unset, so enabling skips AddUIWidget.
            if (_sortingOrder > 0)
            {
                SetSortingOrder(_sortingOrder);
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();
        }

        public void RemoveFromLayerManager()
        {
            UILayerManager.instance.RemoveChild(this);
        }

        public void SetSortingOrder(int order)
        {
            _sortingOrder = order;

            // Every call registers with the manager, including calls from OnEnable.
            UILayerManager.instance.AddUIWidget(this);
        }

        public int GetSortingOrder()
        {
            return _sortingOrder;
        }

        public void SetSortingWeight(int weight)
        {
            _sortingWeight = weight;
        }

        public int GetSortingWeight()
        {
            return _sortingWeight;
        }

        public bool IsAlive()
        {
            // Alive only while the Lua table reference is non-null.
            return _table != null;
        }

        public int GetDrawLayer()
        {
            return _drawLayer;
        }

        public void SetDrawLayer(int layer)
        {
            // Setting the same layer returns early, so the manager is not marked dirty.
            if (_drawLayer == layer)
            {
                return;
            }
            _drawLayer = layer;
            UILayerManager.instance.SetOrderDirty();
        }
    }
}
