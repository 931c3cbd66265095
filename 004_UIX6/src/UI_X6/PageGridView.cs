/*
 * ScrollView subclass with grid settings: items per line and layout direction (both default 1),
 * item count, a template object, and item border and length on each axis.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace UI_X6
{
	public class PageGridView : ScrollView {
        public int NewLineCount = 1;
        public int LayoutDirection = 1;
        public int ItemCount;
        public GameObject itemTemplate;
        public float itemBorX;
        public float itemBorY;
        public float itemLenX;
        public float itemLenY;
	}
}
