/*
 * Holds direction-based frame animations built from sprites that atlas loads deliver, and tracks a
 * load state that callers can poll or wait on. The constructor creates one FrameAnimationData per
 * direction from the direction-to-frame-key lists, then LoadRes sets the state to 1. Each
 * OnAtlasLoaded call stores the atlas's sprites by numeric key and counts down the expected
 * atlases. The last one sets state 2, fills every direction through InitDirFrame and fires the
 * callbacks queued by AddLoadedCallback. A null atlas sets state 3 instead.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.U2D;

namespace UI_X6
{
    /// <summary>
    /// Pairs a queued callback with the listener object passed with it; InitDirFrame reads both
    /// fields by name through reflection, so renaming either field makes that lookup return null.
    /// </summary>
    public class CallBackInfo
    {
        public Action func;
        public object linster;
    }
    public class AnimationSet
    {

        /// <summary>
        /// 0 before loading, 1 after LoadRes, 2 once every expected atlas has arrived, 3 when an
        /// atlas came back null.
        /// </summary>
        int _loadState = 0;
        /// <summary>
        /// Starts at the sprite list length and counts down in OnAtlasLoaded; reaching 0 completes
        /// loading.
        /// </summary>
        int _atlasNum = 0;
        float _delay = 0.1f;
        int _frameNum = 0;
        int _bundleType = 1;
        Dictionary<int, Sprite> _frames = null;
        /// <summary>
        /// Direction number (from 1) to the keys of its frames in _frames; _frameData keys the same
        /// direction as the number minus one.
        /// </summary>
        Dictionary<int, List<int>> _dirFrame = null;
        public Dictionary<int, FrameAnimationData> _frameData= null;
        /// <summary>
        /// Keyed by the caller's uuid, so adding again with the same uuid replaces the earlier
        /// callback.
        /// </summary>
        Dictionary<int, CallBackInfo> _loadCallBack = null;
        List<Sprite> _spriteList = null;

        int _effectID;
        public AnimationSet(int btype, int effectID, List<Sprite> spriteList, int priority, int num, object header, Dictionary<int, List<int>> dirFrameList, float delayPerUnit)
        {
            this._effectID = effectID;
            this._bundleType = btype;
            this._frames = new Dictionary<int, Sprite>();
            this._frameData = new Dictionary<int, FrameAnimationData>();
            this._loadCallBack = new Dictionary<int, CallBackInfo>();

            this._atlasNum = spriteList.Count;
            this._frameNum = num;
            this._delay = delayPerUnit;
            this._spriteList = spriteList;
            this._dirFrame = dirFrameList;
            // dirFrameList must hold keys 1 to num, or a KeyNotFoundException is thrown; for num
            // 2, direction 1 fills _frameData[0] and direction 2 fills _frameData[1], each sized
            // to its list's length.
            for (int i = 0; i < this._frameNum; ++i)
            {
                FrameAnimationData frameData = new FrameAnimationData(this._dirFrame[i + 1].Count);
                frameData.SetDelayPerUnit(delayPerUnit);
                this._frameData.Add(i, frameData);
            }
            LoadRes(spriteList);


        }

        public void Destroy()
        {
            if(_spriteList is not null)
            {
                for (int i = 0; i < _spriteList.Count; i++)
                {
                    var sprite = _spriteList[i];
                }
            }
            
        }

        void LoadRes(List<Sprite> spriteList)
        {
            var count = spriteList.Count;
            for (var i = 0; i < count; i++)
            {
                var sprite = spriteList[i];
            }

            _loadState = 1;
        }

        void InitDirFrame() {
            for (int i = 0; i < this._frameNum; ++i)
            {
                var dir = i + 1;
                var list = this._dirFrame[dir];
                var frameData = this._frameData[i];
                // Walks the direction's list in order and stops after its last entry or after 999
                // frames, whichever comes first; every key must already be in _frames.
                for (int k = 1; k < 1000; ++k)
                {
                    if (k > list.Count){
                        break;
                    }
                    var index = list[k - 1];
                    frameData.AddFrame(this._frames[index]);
                }

            }

            // Each queued callback runs with no arguments, then the queue is cleared so none runs
            // twice.
            foreach (var item in _loadCallBack)
            {
                var info = item.Value;
                var callback = info.GetType().GetField("func").GetValue(info);
                var linster = info.GetType().GetField("linster").GetValue(info);
                
                ((Action)callback).DynamicInvoke();
            }

            _loadCallBack.Clear();
        }

        public AnimationSet GetLoader() {
            return this;
        }
        public void ReloadForFailed() {
        }
        /// <summary>
        /// uuid must be a boxed int or the unboxing cast throws; removing a uuid that is absent
        /// does nothing.
        /// </summary>
        public void RemoveLoadedCallback(object uuid) {
            this._loadCallBack.Remove((int)uuid);
        }
        public void AddLoadedCallback(Action func, object linster, object uuid) {
            // In state 2 the callback runs at once and is not stored; in any other state it waits
            // in the queue for the final atlas.
            if (this._loadState == 2)
                func.DynamicInvoke();
            else
            {
                if (this._loadCallBack == null)
                    Console.WriteLine("addLoadedCallback null", this);
                this._loadCallBack[(int)uuid] = new CallBackInfo { func = func, linster = linster };
            }
        }

        public int GetLoadStatus() {
            return _loadState;
        }

        /// <summary>
        /// index is zero-based, one less than the direction number.
        /// </summary>
        public FrameAnimationData GetAnimationData(int index)
        {
            return this._frameData[index];
        }

        public void SetReservedForRemove(object ret) {

        }
        public void Retain() {

        }
        public void Release() {

        }

        void OnAtlasLoaded(object err, SpriteAtlas atlas) {
            this._atlasNum -= 1;
            // The counter has already dropped, so a null atlas skips the completion check and
            // leaves the state at 3.
            if (atlas == null)
            {
                this._loadState = 3;
                return;
            }
            Dictionary<string, Sprite> spriteDict=new Dictionary<string, Sprite>();
            Sprite[] atlasSprites = new Sprite[atlas.spriteCount];
            atlas.GetSprites(atlasSprites);
            foreach (var s in atlasSprites)
                spriteDict[s.name.Replace("(Clone)", "")] = s;
            foreach (var item in spriteDict)
            {
                // Names must parse as integers or int.Parse throws FormatException; only the last
                // three digits form the key, so "12005" gives frame 5 and collides with "11005".
                int k = int.Parse(item.Key) % 1000;
                this._frames[k] = item.Value;
            }
            if (this._atlasNum == 0)
            {
                this._loadState = 2;
                this.InitDirFrame();
            }
        }

    }
}
