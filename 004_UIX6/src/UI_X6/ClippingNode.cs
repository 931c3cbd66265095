/*
 * Declares ClippingNode as a Widget subclass that adds no members.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UI_X6
{
    public class ClippingNode : Widget
    {
    }
}
