using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Plays the SoundEvent row soundType when its trigger happens on this UI object (Custom: never
/// by itself). The sound plays through a CSound on the same object.
/// </summary>
public class UIPlaySound : MonoBehaviour, IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler,
    IPointerDownHandler, IPointerUpHandler
{
    public enum Trigger
    {
        OnClick,
        OnMouseOver,
        OnMouseOut,
        OnPress,
        OnRelease,
        Custom,
    }

    public Trigger trigger = Trigger.OnClick;
    // SoundEvent表的id
    public int soundType;

    public void OnPointerClick(PointerEventData eventData) { TryPlay(Trigger.OnClick); }
    public void OnPointerEnter(PointerEventData eventData) { TryPlay(Trigger.OnMouseOver); }
    public void OnPointerExit(PointerEventData eventData) { TryPlay(Trigger.OnMouseOut); }
    public void OnPointerDown(PointerEventData eventData) { TryPlay(Trigger.OnPress); }
    public void OnPointerUp(PointerEventData eventData) { TryPlay(Trigger.OnRelease); }

    void TryPlay(Trigger t)
    {
        if (t != trigger || !isActiveAndEnabled || soundType == 0)
            return;
        var ev = Settings.SoundEvent.Get(soundType);
        if (ev.isNull)
            return;
        var sound = NGUITools.AddMissingComponent<CSound>(gameObject);
        sound.SetVolume(ev.volume);
        sound.Play(ev.soundUrl, ev.isLoop);
    }
}
