/*
 * Adding this component attaches a UILabel that overflows freely and uses the font at
 * font/BaseFont with size 30, then removes itself with DestroyImmediate, which also works in edit
 * mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UILabelMenu : MonoBehaviour
{
    public static readonly string FontPath = "font/BaseFont";

    public static void InitLabel(UILabel label)
    {
        label.horizontalOverflow = HorizontalWrapMode.Overflow;
        label.verticalOverflow = VerticalWrapMode.Overflow;
        label.font = Resources.Load<Font>(FontPath);
        label.fontSize = 30;
        label.SetUseParentThemeAsset();
    }

    void Awake()
    {
        // Add UILabel Custom Init
        InitLabel(gameObject.AddComponent<UILabel>());
        // Remove self
        DestroyImmediate(this);
    }
}
