/*
 * Plays a sprite-sheet animation by writing _MainTex_ST through a MaterialPropertyBlock, which
 * leaves the shared material untouched. Update advances time scaled by timeScale, Tick maps that
 * time to a frame index over duration, and SetFrame turns the index into a cell of the xFrameCount
 * by yFrameCount grid. OnEnable restarts at frame 0.
 */
using UnityEngine;

[RequireComponent(typeof(Renderer))]
public class UVAnimator : MonoBehaviour
{
    [Range(1, 100)]
    public int yFrameCount = 1;
    [Range(1, 100)]
    public int xFrameCount = 1;
    [Range(0.01f, 100f)]
    public float duration = 0;
    /// <summary>
    /// Zero or less loops forever; a positive count stops on the last frame after that many cycles.
    /// </summary>
    public int loops = -1;
    public int validFrameCount = -1;
    public bool rowMajor = true;
    public bool updateTiling = true;

    protected float _timeScale = 1;
    protected float _passedTime = 0;

    public float timeScale {
        get { return _timeScale; }
        set { _timeScale = value; }
    }
    protected Renderer _renderer;
    protected MaterialPropertyBlock _block;

    void Awake()
    {
        _renderer = GetComponent<Renderer>();
        _block = new MaterialPropertyBlock();
        validFrameCount = Mathf.Min(validFrameCount, xFrameCount * yFrameCount);
    }

    int GetValidFrameCount() {
        if (validFrameCount <= 0) {
            return xFrameCount * yFrameCount;
        }
        return validFrameCount;
    }

    void OnEnable()
    {
        ResetState();
    }

    void Tick(float dt)
    {
        _passedTime += dt;
        
        if (duration <= 0) {
            SetFrame(0);
            return;
        }

        float passedTimeInFrameData = 0;
        if (loops <= 0) {
            _passedTime = _passedTime % duration;
            passedTimeInFrameData = _passedTime;
        } else {
            // After the final loop, the time is held at one full duration so the index clamps to
            // the last frame. _passedTime is kept between loops*duration and one duration more, so
            // it stays bounded.
            if (Mathf.FloorToInt(_passedTime / duration) >= loops) {
                passedTimeInFrameData = duration;
                _passedTime = _passedTime % duration;
                _passedTime = _passedTime + loops * duration;
            } else {
                passedTimeInFrameData = _passedTime % duration;
            }
        }

        int frameCount = GetValidFrameCount();
        // Example: with duration 1, 8 frames and 0.3 s elapsed, the index is floor(0.3*8) = 2; at
        // exactly one full duration, the index 8 is clamped to 7.
        int index = Mathf.FloorToInt(passedTimeInFrameData / duration * frameCount);
        index = Mathf.Min(index, frameCount - 1);
        SetFrame(index);
    }

    void SetFrame(int index) {
        if (index < 0) {
            return;
        }
        int yIndex = 0;
        int xIndex = 0;
        if (rowMajor) {
            yIndex = Mathf.FloorToInt(index / xFrameCount);
            xIndex = index % xFrameCount;
        } else {
            xIndex = Mathf.FloorToInt(index / yFrameCount);
            yIndex = index % yFrameCount;
        }
        // Rows are flipped because UV y grows upward. Example on a 4x4 row-major sheet: frame 5 is
        // row 1, column 1, which becomes offset (0.25, 0.5).
        yIndex = yFrameCount - 1 - yIndex;

        float offsetX = xIndex * 1f / xFrameCount;
        float offsetY = yIndex * 1f / yFrameCount;

        _renderer.GetPropertyBlock(_block);

        float tillingX = 1f;
        float tillingY = 1f;
        // With updateTiling off, the scale stays 1 and only the offset moves.
        if (updateTiling) {
            tillingX = 1f / xFrameCount;
            tillingY = 1f / yFrameCount;
        }

        _block.SetVector("_MainTex_ST", new Vector4(tillingX, tillingY, offsetX, offsetY));
        _renderer.SetPropertyBlock(_block);
    }

    public void ResetState() {
        _passedTime = 0;
        SetFrame(0);
    }

    void Update()
    {
        Tick(Time.deltaTime * timeScale);
    }
}
