/*
 * Collects one direction's sprite frames with a per-frame delay and a bounding rect that widens as
 * frames arrive; the duration is the delay times the declared frame count.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UI_X6
{
	public class FrameAnimationData
	{
		int _length;
		List<Sprite> _frames;
		Rect _boundRect;
		float _delay = 0.1f;
		public FrameAnimationData(int num) {
			this._boundRect = new Rect();
			this._frames = new List<Sprite>();
			this._length = num;
        }

		public void AddFrame(Sprite sf) {
            // Null or destroyed sprites are skipped and leave the bounds unchanged.
            if (!sf)
                return;
			this._frames.Add(sf);
			// Offset of the trimmed texture's centre from the full rect's centre: width 50, offset
			// 10 and rect 100 give 25 + 10 - 50 = -15. Bounds start at zero, so x and y can only
			// go negative.
			float x = sf.textureRect.width / 2 + sf.textureRectOffset.x - sf.rect.width / 2;
			float y = sf.textureRect.height / 2 + sf.textureRectOffset.y - sf.rect.height / 2;
            if (this._boundRect.x > x)
                this._boundRect.x = x;
            if (this._boundRect.y > y)
                this._boundRect.y = y;
            if (this._boundRect.width < sf.rect.width)
                this._boundRect.width = sf.rect.width;
            if (this._boundRect.height < sf.rect.height)
                this._boundRect.height = sf.rect.height;
        }
        /// <summary>
        /// Returns the count given to the constructor, not the number of frames added.
        /// </summary>
        public int GetFrameCount() {
            return _length;
        }
		public Sprite GetFrame(int index)
		{
			return this._frames[index];
		}
        public Rect GetBoundingBox()
        {
            return this._boundRect;
        }

        public void SetDelayPerUnit(float _delay) {
			this._delay = _delay;
		}
        public float GetDelayPerUnit() {
            return this._delay;
        }
        public float GetDurationTime()
        {
			return this._delay * this._length;
		}
		public void SetDurationTime(float time)
		{
			// With a declared length of 0, this float division yields infinity or NaN instead of
			// throwing.
			this._delay = time / this._length;
		}


	}
}
