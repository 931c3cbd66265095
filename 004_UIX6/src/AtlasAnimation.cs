/*
 * Plays a frame-by-frame sprite animation on the sibling Image, drawing frames from a UguiAtlas
 * that is either loaded by name through the resource manager or passed in directly. Both SetAtlas
 * overloads first call SafeReleaseHandle, which drops the previous atlas, sprite list and load
 * handle. They then assign the atlas material, rebuild the sorted list of sprite names that match
 * the prefix, show frame 0 and start playing. Update then steps mIndex on unscaled time and stops
 * or wraps at the end depending on loop. Awake must run before SetAtlas, because both overloads
 * use mImage.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
public class AtlasAnimation : MonoBehaviour
{
    [SerializeField]
    [HideInInspector]
    protected int mFPS = 30;

    [SerializeField]
    [HideInInspector]
    protected string mPrefix = "";

    [SerializeField]
    [HideInInspector]
    protected bool mLoop = true;

    [SerializeField]
    [HideInInspector]
    protected bool mSnap = true;

    /// <summary>
    /// Filled in Awake; every sprite, material and size change goes through this Image.
    /// </summary>
    protected Image mImage;
    /// <summary>
    /// Unscaled seconds built up since the last frame step; whatever is left over after a step
    /// carries into the next one.
    /// </summary>
    protected float mDelta;
    protected int mIndex;
    protected bool mActive;
    /// <summary>
    /// Handle returned by ResManager.Load in SetAtlas(string); SafeReleaseHandle releases it and
    /// sets it back to null.
    /// </summary>
    protected Res.ResHandle _handle = null;
    protected UguiAtlas mAtlas = null;
    /// <summary>
    /// Sprite names from mAtlas that match mPrefix, kept sorted; mIndex indexes into this list.
    /// </summary>
    protected List<string> mSpriteNames = new List<string>();

    /// <summary>
    /// Returns the AtlasAnimation already on the object, or adds one, so repeated calls never stack
    /// components.
    /// </summary>
    public static AtlasAnimation Get(GameObject go) {
        AtlasAnimation aa = go.GetComponent<AtlasAnimation>();
        if (!aa) {
            aa = go.AddComponent<AtlasAnimation>();
        }
        return aa;
    }

    // Width (in pixels) of the sprite
    public float width {
        // Resizes along the horizontal axis while keeping the current anchors; the next
        // SetNativeSize overrides it when snap is on.
        set {
            mImage.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, value);
        }
    }

    // Height (in pixels) of the sprite
    public float height {
        set {
            mImage.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, value);
        }
    }

    // Number of sprites contained within the current prefix
    public int frames {
        get { return mSpriteNames.Count; }
    }

    // Animation framerate, measured in frames per second
    public int framesPerSecond {
        get { return mFPS; }
        set { mFPS = value; }
    }

    // Sprites are matched with prefix
    public string namePrefix {
        get { return mPrefix; }
        // Rebuilds only when the prefix really changes; mIndex is left as it is.
        set {
            if (mPrefix != value) {
                mPrefix = value;
                RebuildSpriteList();
            }
        }
    }

    // Should the animation loop?
    public bool loop {
        get { return mLoop; }
        set { mLoop = value; }
    }

    // Should the sprite's dimensions be kept to pixel-perfect after each frame
    public bool snap {
        get { return mSnap; }
        set { mSnap = value; }
    }

    // Is the animation still playing?
    public bool isPlaying {
        get { return mActive; }
    }

    protected virtual void Awake() {
        mImage = GetComponent<Image>();
    }

    protected virtual void Update() {
        // Needs at least two frames to animate, so a one-sprite list stays static; mFPS of 0 or
        // less also freezes the image.
        if (mActive && mSpriteNames.Count > 1 && Application.isPlaying && mFPS > 0f) {
            mDelta += Time.unscaledDeltaTime;
            float rate = 1f / mFPS;

            // Advances at most one frame per Update. At 30 fps the rate is about 0.0333 s; with
            // mDelta at 0.05 one frame is shown and about 0.0167 s carries over.
            if (rate < mDelta) {
                mDelta = (rate > 0f) ? mDelta - rate : 0f;

                // With 4 frames, index 3 becomes 4, wraps to 0, and playback continues only when
                // loop is on.
                if (++mIndex >= mSpriteNames.Count) {
                    mIndex = 0;
                    mActive = loop;
                }

                // When a non-looping animation ends, the sprite is not updated, so the last frame
                // stays on screen.
                if (mActive) {
                    UpdateImageSprite();
                }
            }
        }
    }

    // Rebuild the sprite list after changing the sprite name
    public void RebuildSpriteList() {
        // The list is emptied even when no atlas is set, so frames reads 0 until an atlas is
        // assigned.
        mSpriteNames.Clear();
        if (mAtlas == null) return;

        var sprites = mAtlas.GetAllSprite();
        for (int i = 0, imax = sprites.Count; i < imax; i++) {
            Sprite sp = sprites[i];
            // An empty prefix matches every sprite in the atlas.
            if (string.IsNullOrEmpty(mPrefix) || sp.name.StartsWith(mPrefix)) mSpriteNames.Add(sp.name);
        }
        // Default string sorting orders frames by name, so "f10" comes before "f2" unless the
        // numbers are zero-padded.
        mSpriteNames.Sort();
    }

    // Actually reseting the animation
    public void Reset() {
        // Restarts from frame 0 and shows it at once; an animation that had stopped at the end
        // resumes.
        mActive = true;
        mIndex = 0;
        UpdateImageSprite();
    }


    public void Clear() {
        SafeReleaseHandle();
    }

    /// <summary>
    /// Shared by Clear, OnDestroy and both SetAtlas overloads; it stops playback and blanks the
    /// Image before releasing the handle.
    /// </summary>
    void SafeReleaseHandle() {
        mActive = false;
        mAtlas = null;
        if (mImage != null) {
            mImage.sprite = null;
            mImage.material = null;
        }
        mSpriteNames.Clear();

        if (_handle != null) {
            Res.ResManager.instance.ReleaseRes(_handle);
            _handle = null;
        }

    }

    /// <summary>
    /// Load callback. It returns early when the Image has already been destroyed, which the Unity
    /// object null check detects.
    /// </summary>
    void LoadResSucceed(Res.ResItem item) {
        if (!mImage) {
            return;
        }

        GameObject go = item.GetAsset<GameObject>();
        mAtlas = go.GetComponent<UguiAtlas>();
        mImage.material = mAtlas.material;
        RebuildSpriteList();
        mImage.enabled = true;
        mIndex = 0;
        UpdateImageSprite();
        // mActive is set only after the first sprite is shown, so Update starts stepping from
        // frame 0.
        mActive = true;
    }


    void UpdateImageSprite() {
        if (mImage != null && mSpriteNames.Count > 0) {
            mImage.sprite = mAtlas.GetSprite(mSpriteNames[mIndex]);
            // With snap on, every frame resizes the rect to the sprite's native pixel size.
            if (mSnap) mImage.SetNativeSize();
        }
    }

    void OnDestroy() {
        SafeReleaseHandle();
    }

    /// <summary>
    /// 加载ui/icon/name/name_atlas
    /// </summary>
    /// <param name="name"></param>
    public void SetAtlas(string name) {
        SafeReleaseHandle();
        // The Image stays hidden until LoadResSucceed re-enables it. For name "hero" the path is
        // "ui/icon/hero/hero_atlas".
        mImage.enabled = false;
        _handle = Res.ResManager.instance.Load(string.Format("ui/icon/{0}/{0}_atlas", name), Res.ResType.ICON_ATLAS, Res.ResFormat.SINGLE_ASSET, LoadResSucceed, null);
    }

    /// <summary>
    /// Synchronous version of the load callback, for an atlas already in memory; it leaves _handle
    /// null.
    /// </summary>
    public void SetAtlas(UguiAtlas panelAltas) {
        SafeReleaseHandle();

        if (!mImage) {
            return;
        }

        mAtlas = panelAltas;
        mImage.material = mAtlas.material;
        RebuildSpriteList();
        mImage.enabled = true;
        mIndex = 0;
        UpdateImageSprite();
        mActive = true;
    }
}
