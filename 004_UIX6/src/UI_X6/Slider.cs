/*
 * Holds slider texture names, a maximum value and child node references, with no behaviour of its
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UI_X6
{
	public class Slider : Widget
	{
		// 滑块贴图名
		public string ChunkTextureName;
		// 进度条贴图名
		public string ProgressBarTextureName;
		// 最大值
		public float MaximumValue;
		public Transform BarNode;
		public Transform BarPro;
		public Transform Chunk;
	}
}
