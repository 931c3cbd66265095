/*
 * Pushes a flip flag and the object's world position into the renderer's material property block,
 * so a shader can mirror vertex animation when the world scale on x is not positive. The flag is 0
 * or 1, inverted when defScale is set, and is rewritten only when it or the x position changes,
 * unless forced on Start and OnEnable. Destroy writes the flag as 0.
 */
using UnityEngine;

/// <summary>
/// 根据Transform的scale.x状态动态设置shader的翻转状态
/// scale.x &lt; 0 则翻转 Shader 的顶点动画效果
/// </summary>
[ExecuteInEditMode]
public class FlipVertexByXCtrl : MonoBehaviour
{
    /// <summary>
    /// 默认镜像
    /// </summary>
    public bool defScale = false;

    protected Renderer _renderer;
    protected MaterialPropertyBlock _matBlock;
    /// <summary>
    /// Starts at -1, which never equals a computed 0 or 1, so the first unforced update still
    /// writes.
    /// </summary>
    protected float _lastFlipX = -1;
    protected float _lastCenterX;

    private void Init()
    {
        _renderer = GetComponent<Renderer>();
        _matBlock = new MaterialPropertyBlock();
        if (_renderer == null)
        {
            Debug.LogErrorFormat(this, "FlipVertexByXCtrl.Start error, not found renderer");
        }

        UpdateFlipByGlobalScale(true);
    }

    private void Start()
    {
        Init();
    }

    private void OnEnable()
    {
        // OnEnable runs before Start, and _renderer is only assigned in Init, so the first enable
        // returns early; Start's forced update writes the initial values.
        UpdateFlipByGlobalScale(true);
    }

    [ContextMenu("PrintDebugInfo")]
    void PrintDebugInfo()
    {
        var selfTrans = this.transform;
        // Recomputes the flag the same way as the update path and logs it beside the block's
        // stored values and the cached ones.
        float flipX = selfTrans.lossyScale.x > 0 ? 0 : 1;
        if (this.defScale)
        {
            flipX = 1 - flipX;
        }
        var pos = selfTrans.position;
        _renderer.GetPropertyBlock(_matBlock);
        var matFlipX = _matBlock.GetFloat("_FlipVertexByX");
        var matCenter = _matBlock.GetVector("_WorldCenter");
        Debug.LogErrorFormat("flipX={0}, centerX={1}, matFlipX={2}, matWorldCenterX={3}, cacheFlipX={4}, cacheCenterX={5}", 
            flipX, pos.x, matFlipX, matCenter.x, _lastFlipX, _lastCenterX);
    }

    private void UpdateFlipByGlobalScale(bool forceUpdate = false, bool clearFlip = false)
    {
        if (!_renderer)
        {
            return;
        }
        
        var trans = this.transform;

        // Example: lossyScale.x = -2 gives 1, and with defScale set, 1 - 1 = 0. A scale of exactly
        // 0 counts as flipped.
        float flipX = trans.lossyScale.x > 0 ? 0 : 1;
        if (this.defScale)
        {
            flipX = 1 - flipX;
        }

        if (clearFlip)
        {
            flipX = 0;
        }

        var pos = trans.position;
        // Only x is cached, so moving along y or z alone does not rewrite _WorldCenter, though the
        // full position is written whenever a write happens.
        if ((_lastFlipX != flipX || pos.x != _lastCenterX) || forceUpdate)
        {
            // Reading the block first keeps other properties already set on this renderer.
            _renderer.GetPropertyBlock(_matBlock);
            _matBlock.SetFloat("_FlipVertexByX", flipX);
            _matBlock.SetVector("_WorldCenter", pos);
            _renderer.SetPropertyBlock(_matBlock);

            _lastFlipX = flipX;
            _lastCenterX = pos.x;
        }
    }

    private void OnDestroy()
    {
        // clearFlip forces the flag to 0 regardless of scale or defScale.
        UpdateFlipByGlobalScale(true, true);
    }

    void LateUpdate()
    {
        UpdateFlipByGlobalScale();
    }
}
