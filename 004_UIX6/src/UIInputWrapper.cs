/*
 * Get adds a wrapper to an input field's GameObject (reusing one already there) and binds that
 * field. GetBestWrapper does the same for the first field found under a GameObject. Every property
 * then forwards to the CustomUI field when it is bound, otherwise to the UGUI field, and otherwise
 * returns a neutral default: "", 0, false or null. Bold text is applied only when a field is newly
 * bound, so changing TEXT_IS_BOLD later leaves existing wrappers as they are.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// One face for the two input fields (UGUI's and CustomUI's) so scripts need not tell them apart.
/// Lives on the field's GameObject; contentType and lineType pass as ints.
/// </summary>
public class UIInputWrapper : MonoBehaviour
{
    public static bool ENABLE_HALF_SCREEN_INPUT = false;
    // 输入文字是否加粗，新建wrapper时生效
    public static bool TEXT_IS_BOLD = false;

    /// <summary>
    /// If both fields end up bound on one object, every property reads and writes _customInput
    /// only.
    /// </summary>
    protected InputField _uiInput;
    protected CustomUI.InputField _customInput;

    /// <summary>
    /// The wrapper of the first input field on go or below it; null when there is none.
    /// </summary>
    public static UIInputWrapper GetBestWrapper(GameObject go)
    {
        // The whole subtree, inactive objects included, is searched for a CustomUI field before
        // any UGUI field. So a CustomUI field deep below wins over a UGUI field on go itself.
        var customInput = go.GetComponentInChildren<CustomUI.InputField>(true);
        if (customInput != null)
            return Get(customInput);
        var uiInput = go.GetComponentInChildren<InputField>(true);
        if (uiInput != null)
            return Get(uiInput);
        return null;
    }

    /// <summary>
    /// Unlike GetBestWrapper, this looks only at go's own components, not its children.
    /// </summary>
    public static UIInputWrapper Get(GameObject go)
    {
        var customInput = go.GetComponent<CustomUI.InputField>();
        if (customInput != null)
            return Get(customInput);
        var uiInput = go.GetComponent<InputField>();
        if (uiInput != null)
            return Get(uiInput);
        return null;
    }

    public static UIInputWrapper Get(InputField input)
    {
        var wrapper = NGUITools.AddMissingComponent<UIInputWrapper>(input.gameObject);
        // Repeated Get calls with the same field skip ApplyBold; a different field rebinds the
        // wrapper and applies it again.
        if (wrapper._uiInput != input)
        {
            wrapper._uiInput = input;
            wrapper.ApplyBold();
        }
        return wrapper;
    }

    public static UIInputWrapper Get(CustomUI.InputField input)
    {
        var wrapper = NGUITools.AddMissingComponent<UIInputWrapper>(input.gameObject);
        if (wrapper._customInput != input)
        {
            wrapper._customInput = input;
            wrapper.ApplyBold();
        }
        return wrapper;
    }

    protected void ApplyBold()
    {
        // textComponent prefers the CustomUI field, so bold lands on the bound field's text.
        if (TEXT_IS_BOLD && textComponent != null)
            textComponent.fontStyle = FontStyle.Bold;
    }

    /// <summary>
    /// The placeholder's text, or "" when the placeholder is not a Text.
    /// </summary>
    public string defaultText
    {
        get
        {
            // The placeholder may be any Graphic; a non-Text placeholder reads as empty.
            Text t = placeholder as Text;
            return t != null ? t.text : string.Empty;
        }
    }

    public string text
    {
        // These checks use UnityEngine.Object truthiness, so a destroyed field counts as absent
        // and the next branch is tried.
        get { return _customInput ? _customInput.text : _uiInput ? _uiInput.text : string.Empty; }
        set
        {
            if (_customInput) _customInput.text = value;
            else if (_uiInput) _uiInput.text = value;
        }
    }

    public int characterLimit
    {
        get { return _customInput ? _customInput.characterLimit : _uiInput ? _uiInput.characterLimit : 0; }
        set
        {
            if (_customInput) _customInput.characterLimit = value;
            else if (_uiInput) _uiInput.characterLimit = value;
        }
    }

    public UnityEvent<string> onEndEdit
    {
        // The cast gives both branches one type. The result is null when no field is bound, so
        // callers must check before adding listeners.
        get { return _customInput ? (UnityEvent<string>)_customInput.onEndEdit : _uiInput ? _uiInput.onEndEdit : null; }
    }

    public UnityEvent<string> onValueChange
    {
        get { return _customInput ? (UnityEvent<string>)_customInput.onValueChanged : _uiInput ? _uiInput.onValueChanged : null; }
    }

    public Graphic targetGraphic
    {
        get { return _customInput ? _customInput.targetGraphic : _uiInput ? _uiInput.targetGraphic : null; }
        set
        {
            if (_customInput) _customInput.targetGraphic = value;
            else if (_uiInput) _uiInput.targetGraphic = value;
        }
    }

    public bool interactable
    {
        get { return _customInput ? _customInput.interactable : _uiInput ? _uiInput.interactable : false; }
        set
        {
            if (_customInput) _customInput.interactable = value;
            else if (_uiInput) _uiInput.interactable = value;
        }
    }

    public int contentType
    {
        // The values are InputField.ContentType values for both field kinds; 0 with no field
        // bound, which matches Standard.
        get { return _customInput ? (int)_customInput.contentType : _uiInput ? (int)_uiInput.contentType : 0; }
        set
        {
            if (_customInput) _customInput.contentType = (InputField.ContentType)value;
            else if (_uiInput) _uiInput.contentType = (InputField.ContentType)value;
        }
    }

    public int lineType
    {
        // The default of 0 matches InputField.LineType.SingleLine.
        get { return _customInput ? (int)_customInput.lineType : _uiInput ? (int)_uiInput.lineType : 0; }
        set
        {
            if (_customInput) _customInput.lineType = (InputField.LineType)value;
            else if (_uiInput) _uiInput.lineType = (InputField.LineType)value;
        }
    }

    public Graphic placeholder
    {
        get { return _customInput ? _customInput.placeholder : _uiInput ? _uiInput.placeholder : null; }
        set
        {
            if (_customInput) _customInput.placeholder = value;
            else if (_uiInput) _uiInput.placeholder = value;
        }
    }

    public Text textComponent
    {
        get { return _customInput ? _customInput.textComponent : _uiInput ? _uiInput.textComponent : null; }
        set
        {
            if (_customInput) _customInput.textComponent = value;
            else if (_uiInput) _uiInput.textComponent = value;
        }
    }
}
