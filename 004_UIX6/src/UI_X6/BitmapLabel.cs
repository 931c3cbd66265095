/*
 * Widget holding a font name, line spacing, and a TextMeshPro label with its node.
 */
using TMPro;
using UnityEngine;

namespace UI_X6
{
	public class BitmapLabel : Widget {
        public string FntName;
        public float LineSpacing;
        public Transform labNode;
        public TextMeshProUGUI lab;
	}
}
