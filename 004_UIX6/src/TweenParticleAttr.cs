/*
 * Animates one float shader property on the particle renderer over each cycle of startLifetime
 * seconds, using a MaterialPropertyBlock so the shared material itself is left unchanged. Init
 * turns the four fractional breakpoints into seconds. Update waits out the start delay once per
 * enable, then linearly interpolates through fade-in, hold and fade-out phases. ResetPara restarts
 * the clock and, except when a looping cycle rolls over, writes FadeInBeginValue back. OnEnable
 * runs before Start, so the first reset happens before Init has set needUpdate.
 */
using UnityEngine;

// 粒子透明度tween控制
[ExecuteInEditMode]
[RequireComponent(typeof(ParticleSystem))]
public class TweenParticleAttr : MonoBehaviour
{
    // 从头开始到多少(part)的时候进入显示状态
    public float FadeInEnd = 0.3f;
    // 从头开始到多少(part)的时候进入消失状态
    public float FadeOutBegin = 0.7f;
    // 从头开始到多少(part)的时候完全消失
    public float FadeOutEnd = 1f;

    // 显示状态，应该值
    public float FadeInEndValue = 1f;
    //消失状态，应该值
    public float FadeOutBeginValue = 1f;

    // 目标字段
    public string TargetProp = "_dissolve";

    private ParticleSystem particleSys;
    private ParticleSystemRenderer particleSysRenderer;
    private bool needUpdate;
    private bool curNeedUpdate;


    private float startDelay;
    private float duration;
    private float fadeInBeginTime;
    private float fadeInEndTime;
    private float fadeOutBeginTime;
    private float fadeOutEndTime;
    private float curDeltaTime;
    private bool hasSetFadeInEnd;
    private bool hasSetFadeOutEnd;

    private bool isLoop;
    private bool hasFinishStartDelay;

    public float FadeInBegin;
    public float FadeInBeginValue;
    public float FadeOutEndValue;

    private MaterialPropertyBlock prop;


    void Start()
    {
        Init();
    }

    public void Init()
    {
        if(prop == null)
        {
            prop = new MaterialPropertyBlock();
        }
        if (!particleSysRenderer)
        {
            particleSysRenderer = GetComponent<ParticleSystemRenderer>();
        }
        // Returning here skips all timing setup and the reset, so curNeedUpdate stays false on a
        // first call and Update does nothing.
        if (!particleSysRenderer.sharedMaterial.HasProperty(TargetProp))
        {
            return;
        }
        if (!particleSys)
        {
            particleSys = GetComponent<ParticleSystem>();
        }
        
        // Identical breakpoints leave no range to interpolate across, so per-frame updates are
        // switched off.
        if(FadeInBegin==FadeInEnd&& FadeInEnd == FadeOutBegin && FadeOutBegin == FadeOutEnd)
        {
            needUpdate = false;
        }
        else
        {
            needUpdate = true;
            isLoop = particleSys.loop;
            startDelay = particleSys.startDelay;
            duration = particleSys.startLifetime;
            // Example: startLifetime 2 with FadeInEnd 0.3, FadeOutBegin 0.7 and FadeOutEnd 1 gives
            // 0.6 s, 1.4 s and 2 s.
            fadeInBeginTime = FadeInBegin * duration;
            fadeInEndTime = FadeInEnd * duration;
            fadeOutBeginTime = FadeOutBegin * duration;
            fadeOutEndTime = FadeOutEnd * duration;
        }
        ResetPara();
    }

    private void GetCurDeltaTime()
    {
        curDeltaTime += Time.deltaTime;
         
    }


    void Update()
    {
        if(!curNeedUpdate)
        {
            return;
        }
        GetCurDeltaTime();
        // Each showing (OnEnable clears hasFinishStartDelay) waits out startDelay once; the clock
        // restarts at zero after it.
        if (!hasFinishStartDelay)
        {
            if (curDeltaTime < startDelay)
            {
                return;
            }
            else
            {
                hasFinishStartDelay = true;
                curDeltaTime = 0;
            }

        }
       
        //完全消失
        if(curDeltaTime> fadeOutEndTime)
        {
            if (!hasSetFadeOutEnd)
            {
                particleSysRenderer.GetPropertyBlock(prop);
                prop.SetFloat(TargetProp, FadeOutEndValue);
                particleSysRenderer.SetPropertyBlock(prop);
                hasSetFadeOutEnd = true;
            }
        }
        //消失状态
        else if (curDeltaTime > fadeOutBeginTime)
        {
            // Example: at 1.7 s, with fade-out running from 1.4 s to 2 s, t is 0.5, which gives
            // the value midway between FadeOutBeginValue and FadeOutEndValue.
            float t = (curDeltaTime - fadeOutBeginTime)/ (fadeOutEndTime- fadeOutBeginTime);
            particleSysRenderer.GetPropertyBlock(prop);
            prop.SetFloat(TargetProp, (FadeOutEndValue - FadeOutBeginValue) * t + FadeOutBeginValue);
            particleSysRenderer.SetPropertyBlock(prop);
        }
        //stay状态
        else if (curDeltaTime > fadeInEndTime)
        {
            // The hold phase moves from FadeInEndValue to FadeOutBeginValue; with both at their
            // default of 1, the value stays constant.
            float t = (curDeltaTime - fadeInEndTime)/(fadeOutBeginTime- fadeInEndTime);
            particleSysRenderer.GetPropertyBlock(prop);
            prop.SetFloat(TargetProp, (FadeOutBeginValue - FadeInEndValue) * t + FadeInEndValue);
            particleSysRenderer.SetPropertyBlock(prop);
        }
        //显示状态，属性值从原始状态递进目标值
        else if(curDeltaTime> fadeInBeginTime)
        {
            float t = (curDeltaTime - fadeInBeginTime) / (fadeInEndTime - fadeInBeginTime);
            particleSysRenderer.GetPropertyBlock(prop);
            prop.SetFloat(TargetProp, (FadeInEndValue - FadeInBeginValue)*t + FadeInBeginValue);
            particleSysRenderer.SetPropertyBlock(prop);
        }

        //一轮播放结束
        if(curDeltaTime> duration)
        {
            if (isLoop)
            {
                ResetPara(false);
            }
            else
            {
                curNeedUpdate = false;
            }
        }
    }

    void OnEnable()
    {
        hasFinishStartDelay = false;
        ResetPara();
    }

    /// <summary>
    /// Clears the per-cycle flags and the clock, and re-arms updating from needUpdate. It writes
    /// FadeInBeginValue only when forced or when the system does not loop, and only if the renderer
    /// is already known.
    /// </summary>
    private void ResetPara(bool forceResetProp =true)
    {
            hasSetFadeInEnd = false;
            hasSetFadeOutEnd = false;
            curNeedUpdate = needUpdate;
            curDeltaTime = 0;
            if (particleSysRenderer)
            {
                if (forceResetProp || !isLoop)
                {
                    if(prop == null)
                    {
                        prop = new MaterialPropertyBlock();
                    }
                    particleSysRenderer.GetPropertyBlock(prop);
                    prop.SetFloat(TargetProp, FadeInBeginValue);
                    particleSysRenderer.SetPropertyBlock(prop);
                }
            }
        
    }

}
