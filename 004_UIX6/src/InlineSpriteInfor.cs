/*
 * Serializable mesh data with a text position for one inline sprite.
 */
using UnityEngine;
// 内敛图片文字后，需要做的sprite特效
[System.Serializable]
public class InlineSpriteInfor
{
    public UnityEngine.Vector3 textpos;
    public Vector3[] vertices;
    public Vector2[] uv;
    public int[] triangles;

}
