/*
 * Loading and playback are split: Play releases the previous resource, sets looping and starts an
 * asynchronous load whose success callback hands the clip to PlayClip, while a failure only logs.
 * _playing and _paused then drive Update's polling for the natural end of a clip, and NotifyStop
 * is the one place that clears _playing and raises the stop callback.
 */
using System;
using UnityEngine;

/// <summary>
/// Plays one sound through an AudioSource on its own GameObject. A named sound is loaded as a
/// SOUND resource and kept until the next Play or destroy. The stop callback fires when a
/// non-looping sound ends, or on Stop.
/// </summary>
public class CSound : MonoBehaviour, ICSound
{
    protected AudioSource _source;
    protected Res.ResHandle _handle;
    protected Action<ICSound> _stopCallBack;
    protected bool _playing;
    protected bool _paused;

    /// <summary>
    /// Created on first use with AddMissingComponent, so members touching source work even if no
    /// AudioSource was attached beforehand.
    /// </summary>
    protected AudioSource source
    {
        get
        {
            if (_source == null)
                _source = NGUITools.AddMissingComponent<AudioSource>(gameObject);
            return _source;
        }
    }

    public float volume { set { source.volume = value; } }
    public float pitch { set { source.pitch = value; } }
    public bool Mute { set { source.mute = value; } }

    public void Play(string name, bool loop)
    {
        ReleaseRes();
        source.loop = loop;
        _handle = Res.ResManager.instance.Load(name, Res.ResType.SOUND, Res.ResFormat.SINGLE_ASSET, OnLoadSucceed, OnLoadFailed);
    }

    void OnLoadSucceed(Res.ResItem item)
    {
        PlayClip(item.GetAsset<AudioClip>());
    }

    void OnLoadFailed(Res.ResItem item)
    {
        Logger.Error("CSound.Play failed, path={0}", item != null ? item.path : null);
    }

    public void PlayClip(AudioClip clip)
    {
        source.clip = clip;
        source.Play();
        _playing = true;
        _paused = false;
    }

    public void Stop()
    {
        source.Stop();
        NotifyStop();
    }

    public void Pause()
    {
        source.Pause();
        _paused = true;
    }

    public void SetMute(bool mute)
    {
        source.mute = mute;
    }

    public void SetVolume(float v)
    {
        source.volume = v;
    }

    public void SetStopCallBack(Action<ICSound> cb)
    {
        _stopCallBack = cb;
    }

    void Update()
    {
        // Looping clips never end by themselves and a paused source also reports not playing, so
        // both are excluded; the first frame after a one-shot clip finishes triggers NotifyStop.
        if (_playing && !_paused && !source.loop && !source.isPlaying)
            NotifyStop();
    }

    protected void NotifyStop()
    {
        // Guards against a second callback: Stop after a natural end, or repeated Stop calls, find
        // _playing false and return.
        if (!_playing)
            return;
        _playing = false;
        if (_stopCallBack != null)
            _stopCallBack(this);
    }

    protected void ReleaseRes()
    {
        if (_handle != null)
        {
            Res.ResManager.instance.ReleaseRes(_handle);
            _handle = null;
        }
    }

    void OnDestroy()
    {
        ReleaseRes();
    }
}
