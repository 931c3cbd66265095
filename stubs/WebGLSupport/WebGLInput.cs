// Stand-in for the WebGLSupport plugin (WebGLInput: an HTML input element laid over a Unity input field in
// WebGL builds). No browser here: fields are plain storage, the keyboard events are raised by nobody.
using System;
using UnityEngine;

namespace WebGLSupport
{
    public delegate void KeyboardEventHandler(WebGLInput input, KeyboardEvent keyboardEvent);

    // The browser keyboard event handed to KeyboardEventHandler (never raised here).
    public class KeyboardEvent
    {
    }

    public interface IInputField
    {
    }

    public class WebGLInput : MonoBehaviour, IComparable<WebGLInput>
    {
        public static string CanvasId = "unity-canvas";
        public static event KeyboardEventHandler OnKeyboardDown;
        public static event KeyboardEventHandler OnKeyboardUp;

        static int _nextId;

        public bool showHtmlElement;

        int _id = ++_nextId;

        public int Id { get { return _id; } }

        IInputField _input;

        public IInputField input { get { return _input; } }

        public int CompareTo(WebGLInput other)
        {
            return ReferenceEquals(other, null) ? 1 : Id.CompareTo(other.Id);
        }

        public void OnSelect() { }

        public void SyncText(int? cursorIndex = null) { }
    }
}
