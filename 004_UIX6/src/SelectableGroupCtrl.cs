/*
 * Extends Selectable so that it tints every Graphic under the object, inactive ones included,
 * instead of a single target graphic. The list of graphics is collected on first use and then
 * reused. SetGraphicDirty forces it to be collected again, and a destroyed entry found during a
 * transition does the same.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SelectableGroupCtrl : Selectable
{
    protected bool _graphicDirty = true;
    protected List<Graphic> _graphicList = new List<Graphic>();
    
    public void SetGraphicDirty()
    {
        _graphicDirty = true;
    }
    
    protected List<Graphic> GetGraphicList()
    {
        if (_graphicDirty)
        {
            _graphicDirty = false;
            _graphicList.Clear();
            this.GetComponentsInChildren<Graphic>(true, _graphicList);
        }
        return _graphicList;
    }

    protected override void Awake()
    {
        // Tinting is forced on, and targetGraphic is cleared before base.Awake, so colors come
        // only from the override below.
        transition = Transition.ColorTint;
        targetGraphic = null;
        base.Awake();
    }

    protected override void DoStateTransition(SelectionState state, bool instant)
    {
        if (!gameObject.activeInHierarchy)
            return;

        if (transition == Transition.None)
            return;

        ColorBlock block = colors;
        Color color;
        switch (state)
        {
            case SelectionState.Normal:
                color = block.normalColor;
                break;
            case SelectionState.Highlighted:
                color = block.highlightedColor;
                break;
            case SelectionState.Pressed:
                color = block.pressedColor;
                break;
            case SelectionState.Selected:
                color = block.selectedColor;
                break;
            case SelectionState.Disabled:
                color = block.disabledColor;
                break;
            default:
                color = Color.black;
                break;
        }

        List<Graphic> graphicList = GetGraphicList();
        int graphicCount = graphicList.Count;
        // The multiplier scales every channel; a 0.5 grey with multiplier 2 becomes full white.
        Color fadeColor = color * block.colorMultiplier;
        for (int i = 0; i < graphicCount; i++)
        {
            Graphic graphic = graphicList[i];
            if (graphic)
            {
                if (graphic.isActiveAndEnabled)
                {
                    // An instant change uses duration 0. Fades ignore time scale and also change
                    // alpha.
                    graphic.CrossFadeColor(fadeColor, instant ? 0f : block.fadeDuration, true, true);
                }
            }
            else
            {
                // A destroyed graphic is skipped for now, and the list is rebuilt on the next
                // call.
                SetGraphicDirty();
            }
        }
    }
}
