/*
 * Widget storing a value and maximum, an animation flag and duration, and an image type.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UI_X6
{
	public class Progressbar : Widget {
        public float Value;
        public float MaximumValue;
        public bool AnimEnabled;
        public float AnimSecond;
        public int imgType;
	}
}
