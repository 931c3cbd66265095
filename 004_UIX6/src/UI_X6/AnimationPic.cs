/*
 * Declares AnimationPic as a Widget subclass that adds no members.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace UI_X6
{
    public class AnimationPic : Widget
    {

    }
}
