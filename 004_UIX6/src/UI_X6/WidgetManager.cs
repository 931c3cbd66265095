/*
 * Plain-C# singleton that links the UI to the scene. Init finds the "UI/Canvas" object, takes its
 * world camera, moves that camera under the canvas, and creates a "uiRoot" RectTransform child
 * that carries a Widget as the root. ClearInstance drops the cached instance, so the next Instance
 * access builds a new, uninitialised one.
 */
using UnityEngine;

namespace UI_X6
{
    public class WidgetManager : SingletonBase
    {
        private static WidgetManager _instance;

        public static WidgetManager Instance
        {
            get { return _instance ?? (_instance = new WidgetManager()); }
        }

        public override void ClearInstance()
        {
            _instance = null;
        }

        private Canvas _uiCanvas;
        public Canvas uiCanvas
        {
            get { return _uiCanvas; }
        }

        private Camera _uiCamera;
        public Camera uiCamera
        {
            get { return _uiCamera; }
        }

        private Widget _rootWidget;

        /// <summary>
        /// Expects an object at "UI/Canvas" with a Canvas whose worldCamera is set; if either is
        /// missing, the following lines dereference null.
        /// </summary>
        public void Init()
        {
            GameObject mainObj = GameObject.Find("UI/Canvas");
            _uiCanvas = mainObj.GetComponent<Canvas>();

            _uiCamera = _uiCanvas.worldCamera;

            // worldPositionStays true keeps the camera's world position, and the local scale is
            // then reset to one under the canvas.
            _uiCamera.transform.SetParent(_uiCanvas.transform, true);
            _uiCamera.transform.localScale = Vector3.one;
            _uiCamera.depth = 1f;

            var rootWidget = new GameObject("uiRoot").AddComponent<RectTransform>();
            rootWidget.SetParent(_uiCanvas.transform);
            rootWidget.localScale = Vector3.one;

            // Added without calling Init, so this root Widget has no Lua table, and each of its
            // Lua callbacks returns early.
            _rootWidget = rootWidget.gameObject.AddComponent<Widget>();
        }

        public Widget GetRootWidget()
        {
            return _rootWidget;
        }
    }
}
