/*
 * Pulses an object's uniform scale along an animation curve while playing, and pushes thickness,
 * alpha and colour into its renderer's material. Awake supplies a default looping 0→1 linear curve
 * when none is set. Start writes the thickness once. Each unpaused Update captures the starting
 * scale, advances the curve time by deltaTime/duration and, once animation is off or not playing,
 * restores that scale. In edit mode Application.isPlaying is false, so only the restore and
 * material writes run.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CircleGradientViaScale : MonoBehaviour
{
    public float maxScale=1f;
    public float minScale;
    public bool hasAnimation = true;
    public AnimationCurve animCurv;
    public float duration = 1f;
    private float animT;
    /// <summary>
    /// Vector3.zero marks "not captured yet", so a genuinely zero scale is treated the same way.
    /// </summary>
    private Vector3 orginalScale = Vector3.zero;
    public float thickness= 0.02f;
    public Color baseColor = new Color(1f,0.1f,0.1f,1f);
    public float internalAlpha = 0.5f;
    static string internalAlphaProp = "_InternalAlpha";
    static string baseColorProp = "_BaseColor";

    void Start()
    {
        animT = 0;
        gameObject.GetComponent<Renderer>().material.SetFloat("_thickness", thickness);
    }
    private void Awake()
    {
        if (animCurv == null)
        {
            animCurv = new AnimationCurve();
        }
        if (animCurv != null)
        {
            if (animCurv.length == 0)
            {
                animCurv.AddKey(0,0);
                animCurv.AddKey(1,1);
                // Loop wrap lets Evaluate repeat past time 1, so animT can keep growing without
                // being wrapped here.
                animCurv.postWrapMode = WrapMode.Loop;
            }
        }
    }
    void Update()
    {
        if(Time.timeScale== 0)
        {
            return;
        }
        //把原始scale保存下来，保证循环播放过程中，能恢复至原始状态
        if (orginalScale.Equals(Vector3.zero))
        {
            orginalScale = gameObject.transform.localScale;
        }

        if (Application.isPlaying && hasAnimation && animCurv != null && animCurv.length > 0 && duration > 0)
        {
            // Maps the curve value into [minScale, maxScale]: a curve value of 0.5 with min 0.2
            // and max 1 gives 0.6.
            float scaleValue = animCurv.Evaluate(animT) * (maxScale - minScale) + minScale;
            gameObject.transform.localScale = new Vector3(scaleValue, scaleValue, scaleValue);
            animT += Time.deltaTime / duration;
        }
        else
        {
            if (!orginalScale.Equals(Vector3.zero))
            {
                gameObject.transform.localScale = orginalScale;
                // Clearing it lets the next animated frame recapture the current scale as the new
                // original.
                orginalScale = Vector3.zero;
            }
            animT = 0;
            
        }
        gameObject.GetComponent<Renderer>().material.SetFloat(internalAlphaProp, internalAlpha);
        gameObject.GetComponent<Renderer>().material.SetColor(baseColorProp, baseColor);
    }
}
