/*
 * Wraps a Lua table that stands for a window and exposes it to the C# window system. It holds the
 * window's transform, visibility, sorting weight, parent offset, sorting layer, draw layer, and
 * the WindowLayer it belongs to. A window's order inside its layer is kept by the layer:
 * SetShowOrder, ReOrder and GetOrder only pass calls to it. Giving the window a new transform or a
 * new draw layer marks the layer's order dirty. OnWindowLayerSortChangeParent forwards to the Lua
 * function of the same name. Destroy releases both Lua handles, and after that IsAlive returns
 * false.
 */
using UnityEngine;

using LuaInterface;

public class LuaWindowDelegate : UIWindow 
{
    protected LuaTable      _table; 
	/// <summary>
	/// Looked up once, in the constructor. It is null when the table has no such function, and then
	/// OnWindowLayerSortChangeParent does nothing.
	/// </summary>
	protected LuaFunction 	_funcParentChanged;
        
    protected bool          _isShow;
    protected Transform     _transform;
    protected int           _sortingWeight;

	protected WindowLayer  	_curLayer;
    protected Transform     _cacheParent;
    protected int           _parentOffset;
    /// <summary>
    /// Stays -1 until SetSortingLayer is called.
    /// </summary>
    protected int           _sortingLayer = -1;
    protected int			_drawLayer = 5;	// 默认Ui层

    public LuaWindowDelegate(LuaTable table) 
    {
        _table = table;
		_funcParentChanged = table.GetLuaFunction ("OnWindowLayerSortChangeParent");
    }   
    
    public override string ToString()
    {
        string str = null;
        
        if (_table != null)
        {
            str = _table.GetStringField("__classname");
        }
        // Falls back to a fixed label after Destroy, or when the table has no __classname string.
        if (str == null)
        {
            str = "Unknown LuaWindowDelegate";
        }
        return str;
    }

    public void OnWindowLayerSortChangeParent() 
	{
		if (_funcParentChanged != null) 
		{
			_funcParentChanged.BeginPCall(); 
			// The table is the only argument, so the Lua function receives it as self; the call
			// runs in protected mode between BeginPCall and EndPCall.
			_funcParentChanged.Push(_table); 
			_funcParentChanged.PCall ();
			_funcParentChanged.EndPCall();
		}
    }

    public bool IsAlive() 
	{
        // Stays true until Destroy clears the table.
        return _table != null;
    }

    public bool IsShow() 
	{
        return _isShow;
    }

    public Transform GetTransform() 
	{
        return _transform;
    }

    public int GetSortingWeight() 
	{
        return _sortingWeight;
    }

    public void SetIsShow(bool isShow) 
	{
        _isShow = isShow;
    }

    public void SetTransform(Transform trans)
    {
        _transform = trans;
        // When the window is in a layer, the order is marked dirty and the parent is asked from
        // the layer. Otherwise the last cached parent is used, which is null if no layer was ever
        // set. Passing false to SetParent keeps the local position, rotation and scale.
        if (_curLayer != null)
        {
            _curLayer.SetOrderDirty();
            _cacheParent = _curLayer.GetWindowParentTransform(this);
        }
        _transform.SetParent(_cacheParent, false);
    }

    public void SetSortingWeight(int weight)
    {
        _sortingWeight = weight;
    }

    public void SetParentOffset( int v )
    {
        _parentOffset = v;
    }

    public int GetParentOffset()
    {
        return _parentOffset;
    }

    public void SetSortingLayer( int v )
    {
        _sortingLayer = v;
    }

    public int GetSortingLayer()
    {
        return _sortingLayer;
    }

    public int GetDrawLayer() {
        return _drawLayer;
    }

    public void SetDrawLayer(int layer) {
        // Returns early so that setting the same draw layer again does not force a re-sort.
        if (_drawLayer == layer)
            return;
        
        _drawLayer = layer;

        // 重排序
        if (_curLayer && _transform) {
            _curLayer.SetOrderDirty ();
        }
    }

    #region Layer

    public WindowLayer SetWindowLayer(WindowLayer.Type t)
    {
        WindowLayer layer = WindowManager.instance.GetLayer(t);
        // A layer that has a parent layer is logged as an error, but it is still assigned below.
        if (layer.parentLayer)
        {
            Debug.LogErrorFormat("LuaWindowDelegate.SetWindowLayer error, layer={0} has parent", layer);
        }
        // Picking the current layer again changes nothing. Otherwise the window leaves the old
        // layer's child list and joins the new one.
        if (layer != _curLayer)
		{
            if (_curLayer != null)
                _curLayer.RemoveChild(this);

            _curLayer = layer;
            layer.AddChild(this);
            _cacheParent = layer.GetWindowParentTransform(this);
            // The transform may not be set yet; SetTransform parents it later using the cached
            // parent.
            if (_transform)
                _transform.SetParent(_cacheParent, false);
		}
        return layer;
    }

    public WindowLayer GetWindowLayer()
    {
        return _curLayer;
    }
    
    public void RemoveFromLayer()
    {
        if (_curLayer != null)
        {
            _curLayer.RemoveChild(this);
            _curLayer = null;
        }
    }

    public void SetShowOrder()
    {
        if (_curLayer != null)
        {
            // 删除后添加表示到最后
            _curLayer.RemoveChild(this);
            _curLayer.AddChild(this);
        }
    }

    public void ReOrder(int newIndex)
    {
        if (_curLayer != null)
        {
            _curLayer.ReOrderChild(this, newIndex);
        }
    }

    public int GetOrder()
    {
        // Returns -1 when the window is in no layer.
        return _curLayer != null ? _curLayer.GetChildIndex(this) : -1;
    }

    public void SetOrderDirty()
    {
        if (_curLayer != null)
        {
            _curLayer.SetOrderDirty();
        }
    }

    public bool IsAboveWindow(LuaWindowDelegate other)
    {
        // If the other window has no layer, this one counts as above, even when it has no layer
        // either. Next, a higher layerType wins. In the same layer, the higher index wins: index 3
        // against 1 gives 2 > 0, so true; equal indexes give false.
        if (other._curLayer == null)
            return true;
        
        if (_curLayer == null)
            return false;

        int layerCmp = _curLayer.layerType - other._curLayer.layerType;
        if (layerCmp != 0)
            return layerCmp > 0;
        
        return GetOrder() - other.GetOrder() > 0;
    }

    #endregion
    
    public LuaTable GetLuaObject()
    {
        return _table;
    }
    
    public void Destroy()
    {
        // Does not take the window out of its layer; RemoveFromLayer does that.
        if (_table != null)
        {
            _table.Dispose();
            _table = null;
        }
        if (_funcParentChanged != null)
        {
            _funcParentChanged.Dispose();
            _funcParentChanged = null;
        }
    }
}
