/*
 * Draws a two-point world-space line from this object to a target transform and refreshes it each
 * LateUpdate from the target's position. UpdateEndPos also moves the target to the given point. A
 * non-zero lineDirOffset pushes the end along the target's local x axis.
 */
using UnityEngine;

/// <summary>
/// 针对 LineRenderer ， 仅能用于 transform position 更偏爱使用localPosition的场景 
/// </summary>
[ExecuteInEditMode]
[RequireComponent(typeof(LineRenderer))]
public class LineEndPosCtrl : MonoBehaviour
{
    public static Vector3 LINE_DIR = new Vector3(1, 0, 0);
    
    //目标
    public Transform endPosTrans;
    //偏移
    public float lineDirOffset;

    protected Transform _selfTrans;
    private LineRenderer _lineRender;

    void Awake()
    {
        Init();
    }

    public void Init()
    {
        // Once the LineRenderer is cached, later calls do nothing.
        if (_lineRender)
        {
            return;
        }
        _lineRender = GetComponent<LineRenderer>();
        // The positions set below are world positions, so the line draws where they were computed.
        _lineRender.useWorldSpace = true;
        _selfTrans = this.transform;
    }

    protected void SetEndPosInternal(Vector3 pos, bool setTransPos)
    {
        if (!_lineRender)
        {
            return;
        }

        if (endPosTrans && setTransPos)
        {
            endPosTrans.position = pos;
        }

        Vector3 posEnd = pos;
        if (endPosTrans && this.lineDirOffset != 0)
        {
            // TransformPoint includes the target's rotation and scale: offset 2 with a target
            // scale x of 3 ends 6 units along its right axis. The passed pos is ignored on this
            // path.
            posEnd = endPosTrans.TransformPoint(this.lineDirOffset * LINE_DIR);
        }

        var posSelf = _selfTrans.position;

        _lineRender.positionCount = 2;
        _lineRender.SetPosition(0, posSelf);
        _lineRender.SetPosition(1, posEnd);
    }

    public void UpdateEndPos(Vector3 pos)
    {
        SetEndPosInternal(pos, true);
    }

    void LateUpdate()
    {
        if (endPosTrans)
        {
            Vector3 pos = endPosTrans.position;
            SetEndPosInternal(pos, false);
        }
    }
}
