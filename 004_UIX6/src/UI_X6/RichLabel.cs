/*
 * Label subclass adding auto new line, line spacing and font color.
 */
using TMPro;
using UnityEngine;

namespace UI_X6
{
    public class RichLabel : Label {
        public bool AutoNewLineEnabled;
        public float LineSpacing;
        public Color FontColor;
    }
}
