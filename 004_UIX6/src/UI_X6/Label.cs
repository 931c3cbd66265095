/*
 * Widget carrying text, font size, word spacing, multiline, color, effect and alignment settings
 * as public fields.
 */
using TMPro;
using UnityEngine;

namespace UI_X6
{
	public class Label : Widget {
        public string Text;
        public int FontSize;
        public float WordSpacing;
        public bool Multiline;
        public Color TextColor;
        public string TextEffect;
        public int TextHorizontalAlignment;
        public int TextVerticalAlignment;

	}
}
