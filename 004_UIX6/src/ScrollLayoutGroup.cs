/*
 * Turns the vertical layout pass into the onLayout callback and leaves the other passes empty;
 * SetLayoutDirty exposes SetDirty so callers can request a rebuild.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class ScrollLayoutGroup : UnityEngine.UI.LayoutGroup
{
    public Action onLayout;
  
    public override void SetLayoutHorizontal()
    {
        
    }

    /// <summary>
    /// Called by the layout system.
    /// </summary>
    public override void SetLayoutVertical()
    {
        if (onLayout != null)
            onLayout();
    }

    public override void CalculateLayoutInputVertical()
    {
      
    }

    public void SetLayoutDirty()
    {
        SetDirty();
    }
}
