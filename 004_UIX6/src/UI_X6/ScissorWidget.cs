/*
 * Widget holding a Unity UI Mask reference in its public scissor field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace UI_X6
{
    public class ScissorWidget : Widget
    {
        public Mask scissor;
    }
}
