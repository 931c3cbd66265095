using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's text component: a Text with a preset type (colours and effect from LabelTypeUtils)
/// and an outline/shadow setting.
/// </summary>
public class UILabel : Text
{
    public enum LabelType
    {
        None,
        Type1,
        Type2,
        Type3,
        Type4,
        Type5,
        Type6,
        Type7,
        Type8,
        Type9,
        Type10,
        Type11,
        Type12,
        Type13,
        Type14,
        Type15,
        Type16,
        Type17,
        Type18,
        Type19,
        Type20,
        Type21,
        Type22,
        Type23,
        Type24,
        Type25,
        Type26,
        Type27,
        Type28,
        Type29,
        Type30,
        Type31,
        Type32,
        Type33,
        Type34,
        Type35,
        Type36,
        Type37,
        Type38,
        Type39,
        Type40,
        Type41,
        Type42,
        Type43,
        Type44,
        Type45,
        Type46,
        Type47,
        Type48,
        Type49,
        Type50,
    }

    public enum EffectType
    {
        None,
        Outline,
        Shadow,
    }

    [SerializeField]
    protected LabelType _labelType = LabelType.None;

    public EffectType effectType = EffectType.None;
    public Color effectColor = Color.black;
    public Vector2 effectDistance = new Vector2(1, 1);

    protected UguiThemeAsset _themeAsset;

    /// <summary>
    /// Setting a type other than None applies its preset; None keeps the current look.
    /// </summary>
    public LabelType labelType
    {
        get { return _labelType; }
        set
        {
            _labelType = value;
            if (value != LabelType.None)
            {
                ApplyLabelType(value);
            }
        }
    }

    protected void ApplyLabelType(LabelType t)
    {
        var config = LabelTypeUtils.GetConfig(t);
        color = (Color)LabelTypeUtils.GetProperty(config, "fontColor");
        fontStyle = (FontStyle)LabelTypeUtils.GetProperty(config, "fontStyle");
        effectType = (EffectType)LabelTypeUtils.GetProperty(config, "effectType");
        effectColor = (Color)LabelTypeUtils.GetProperty(config, "effectColor");
        effectDistance = (Vector2)LabelTypeUtils.GetProperty(config, "effectDistance");
    }

    /// <summary>
    /// Takes the theme asset from the nearest UguiThemeBehaviour above, if any.
    /// </summary>
    public void SetUseParentThemeAsset()
    {
        var themeBehaviour = GetComponentInParent<UguiThemeBehaviour>();
        _themeAsset = themeBehaviour != null ? themeBehaviour.asset : null;
    }
}
