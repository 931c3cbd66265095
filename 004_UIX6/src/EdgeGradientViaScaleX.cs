/*
 * Pulses only the X scale along an animation curve while playing, keeping Y and Z from the
 * captured starting scale, and writes thickness, alpha and colour into the renderer's material.
 * Awake supplies a default looping 0→1 linear curve if none exists. Start clears the captured
 * scale and writes the thickness once. Each unpaused Update captures the scale, advances curve
 * time by deltaTime/duration and restores the captured scale once animation is off or not playing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EdgeGradientViaScaleX : MonoBehaviour
{
    public float maxScaleX=1;
    public float minScaleX;
    public bool hasAnimation = true;
    public AnimationCurve animCurv;
    public float duration = 1f;
    private float animT;
    private float width=1;
    public float thickness= 0.02f;
    private Vector3 orginalScale = Vector3.zero;
    public Color baseColor = new Color(1f, 0.1f, 0.1f, 1f);
    public float internalAlpha = 0.5f;
    static string internalAlphaProp = "_InternalAlpha";
    static string baseColorProp = "_BaseColor";
    // Start is called before the first frame update
    void Start()
    {
        // Zero forces Update to recapture the scale on its first frame.
        orginalScale = Vector3.zero;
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
                animCurv.postWrapMode = WrapMode.Loop;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.timeScale == 0)
        {
            return;
        }
        if (orginalScale.Equals(Vector3.zero))
        {
            orginalScale = gameObject.transform.localScale;
        }
        if (Application.isPlaying && hasAnimation && animCurv != null && animCurv.length > 0 && duration > 0)
        {
            float scaleValue = animCurv.Evaluate(animT) * (maxScaleX - minScaleX) + minScaleX;
            // Example: a curve value of 0.25 with minScaleX 0 and maxScaleX 1 sets X to 0.25,
            // leaving Y and Z at their captured values.
            gameObject.transform.localScale = new Vector3(scaleValue, orginalScale.y, orginalScale.z);
            animT += Time.deltaTime / duration;
        }
        else
        {
            if (!orginalScale.Equals(Vector3.zero))
            {
                gameObject.transform.localScale = orginalScale;
                // Resetting to zero makes the next animated frame capture the current scale again.
                orginalScale = Vector3.zero;
            }

            animT = 0;
            
        }
        gameObject.GetComponent<Renderer>().material.SetFloat(internalAlphaProp, internalAlpha);
        gameObject.GetComponent<Renderer>().material.SetColor(baseColorProp, baseColor);
    }
    
}
