/*
 * ScrollView subclass with item spacing and margin and an inspector-hidden LayoutOrgin.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UI_X6
{
	public class ListView : ScrollView {
        [HideInInspector]
        public int LayoutOrgin;
        public float ItemSpacing;
        public float ItemMargin;
	}
}
