/*
 * Lazily built singleton that owns the UI canvas, its camera, one child canvas per
 * WindowLayer.Type, and string-keyed font and atlas registries. On first access, Init finds the
 * canvas, moves its world camera under it and creates the default layers. Each layer's sorting
 * order is its enum's integer value times LAYER_ORDER_DIFF. ClearInstance drops the static
 * reference, so the next access builds a new instance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class WindowManager : SingletonBase
{
    /// <summary>
    /// Gap in sorting order between adjacent layers, leaving room for ordered content inside each
    /// layer.
    /// </summary>
    public const int LAYER_ORDER_DIFF = 2000;
    
    protected static WindowManager _instance;

    protected Dictionary<WindowLayer.Type,WindowLayer> _layerDict = new Dictionary<WindowLayer.Type, WindowLayer>();
    protected Dictionary<string, UnityEngine.Font> _fontDict = new Dictionary<string, Font>();
    protected Dictionary<string, UguiAtlasAsset> _altasDict = new Dictionary<string, UguiAtlasAsset>();

    public static WindowManager instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new WindowManager();
                _instance.Init();
            }
            return _instance;
        }
    }
    
    public override void ClearInstance()
    {
        _instance = null;
    }

    protected Canvas _uiCanvas;
    public Canvas uiCanvas { get { return _uiCanvas; } }

    protected Camera _uiCamera;
    public Camera uiCamera{ get { return _uiCamera; } }

    public UguiAtlasAsset commonAtlas;
    public UguiAtlasAsset commonAtlas2;
    public UnityEngine.Font uiFont;

    private void Init()
    {
        // GameObject.Find matches only active objects, so the canvas must be active at first
        // access.
        var go = GameObject.Find("UI/Canvas");

        _uiCanvas = go.GetComponent<Canvas>();
        _uiCamera = _uiCanvas.worldCamera;
        // worldPositionStays is true, so the camera keeps its world position; its scale is then
        // reset to one under the canvas.
        _uiCamera.transform.SetParent(_uiCanvas.transform, true);
        _uiCamera.transform.localScale = Vector3.one;
        // The camera renders after cameras with lower depth.
        _uiCamera.depth = 1;
        CreateDefaultLayers();
    }
    private void CreateDefaultLayers()
    {
        Array arr = Enum.GetValues(typeof(WindowLayer.Type));
        for (int i = 0, imax = arr.Length; i < imax; ++i)
        {
            WindowLayer.Type layerType = (WindowLayer.Type) arr.GetValue(i);
            
            // Concatenation uses the enum member's name, so a member X gives a layer named layerX.
            CreateLayer(layerType, "layer" + layerType);
        }
    }

    public UnityEngine.Font GetFont(string key)
    {
        UnityEngine.Font font = null;
        if (_fontDict.TryGetValue(key, out font) == false)
        {
            // An unknown key falls back to uiFont, which is null if it has not been assigned.
            font = uiFont;
        }
        return font;
    }
    public void AddFont(string key, UnityEngine.Font font)
    {
        // The indexer replaces any font already stored under the key.
        _fontDict[key] = font;
    }

    public UguiAtlasAsset GetAtlas(string key)
    {
        UguiAtlasAsset atlasAsset = null;
        // Unlike GetFont, there is no fallback; an unknown key returns null.
        _altasDict.TryGetValue(key, out atlasAsset);

        return atlasAsset;
    }

    public void AddAtlas(string key, UguiAtlasAsset atlas)
    {
        _altasDict[key] = atlas;
    }
    
    public WindowLayer CreateLayer(WindowLayer.Type layerType, string layerName)
    {
        WindowLayer layerCom = null;
        // An existing layer is returned as is; the new name is ignored.
        if (_layerDict.TryGetValue(layerType, out layerCom))
        {
            return layerCom;
        }

        GameObject layerGo = CUITools.AddChild(uiCanvas.gameObject);
        layerGo.name = layerName;

        RectTransform rectTrans = NGUITools.AddMissingComponent<RectTransform>(layerGo);
        rectTrans.anchorMin = Vector2.zero;
        rectTrans.anchorMax = Vector2.one;
        // With anchors at 0 and 1 and zero sizeDelta, the layer stretches to fill the canvas.
        rectTrans.sizeDelta = Vector2.zero;

        Canvas canvasCom = layerGo.AddComponent<Canvas>();
        layerCom = layerGo.AddComponent<WindowLayer>();
        layerCom.SetLayerType(layerType);

        // overrideSorting makes this nested canvas use its own sortingOrder instead of its
        // parent's.
        canvasCom.overrideSorting = true;
        int sortingOrder = Convert.ToInt32(layerType)* LAYER_ORDER_DIFF;
        // Enum value 3 gives 6000. Value 32 gives 64000 and logs the error, but the order is still
        // assigned.
        if (sortingOrder >= 63000)
        {
            Debug.LogErrorFormat("WindowLayerManager.CreateLayer error, sortingOrder={0} too big", sortingOrder);
        }
        canvasCom.sortingOrder = sortingOrder;

        _layerDict[layerType] = layerCom;
        return layerCom;
    }

    public void AddLayer(WindowLayer layerCom)
    {
        WindowLayer.Type layerType = layerCom.layerType;
        // Unlike CreateLayer, which returns the existing layer, AddLayer rejects a duplicate type
        // and keeps the old entry.
        if (_layerDict.ContainsKey(layerType))
        {
            Debug.LogErrorFormat("WindowLayerManager.AddLayer error, layerType={0} already exist", layerType);
            return;
        }
        _layerDict[layerType] = layerCom;
    }

    public void RemoveLayer(WindowLayer.Type t)
    {
        // Only the mapping is removed; the layer's GameObject is left in place.
        _layerDict.Remove(t);
    }
    
    public WindowLayer GetLayer(WindowLayer.Type t)
    {
        WindowLayer layerCom = null;
        _layerDict.TryGetValue(t, out layerCom);
        return layerCom;
    }
}
