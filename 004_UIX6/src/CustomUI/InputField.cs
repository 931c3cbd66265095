using System;
using UnityEngine.Events;
using UnityEngine.UI;

namespace CustomUI
{
    /// <summary>
    /// The game's own input field, kept apart from UGUI's; UIInputWrapper drives both the same way.
    /// Holds the text and its settings and shows the text on textComponent.
    /// </summary>
    public class InputField : Selectable
    {
        [Serializable]
        public class SubmitEvent : UnityEvent<string> { }
        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        public Text textComponent;
        public Graphic placeholder;
        public UnityEngine.UI.InputField.ContentType contentType;
        public UnityEngine.UI.InputField.LineType lineType;

        protected string _text = string.Empty;
        protected int _characterLimit;
        protected SubmitEvent _onEndEdit = new SubmitEvent();
        protected OnChangeEvent _onValueChanged = new OnChangeEvent();

        public SubmitEvent onEndEdit { get { return _onEndEdit; } }
        public OnChangeEvent onValueChanged { get { return _onValueChanged; } }

        /// <summary>
        /// 0 means no limit; a lower limit cuts the current text.
        /// </summary>
        public int characterLimit
        {
            get { return _characterLimit; }
            set
            {
                _characterLimit = Math.Max(0, value);
                text = _text;
            }
        }

        public string text
        {
            get { return _text; }
            set
            {
                string v = value ?? string.Empty;
                if (_characterLimit > 0 && v.Length > _characterLimit)
                    v = v.Substring(0, _characterLimit);
                if (v == _text)
                    return;
                _text = v;
                if (textComponent != null)
                    textComponent.text = v;
                if (placeholder != null)
                    placeholder.enabled = v.Length == 0;
                _onValueChanged.Invoke(v);
            }
        }
    }
}
