/*
 * Helpers that find a child transform by name or path and return it or one of its components,
 * yielding null when the child is missing. They assign atlas sprites to UI Images and
 * SpriteRenderers, skipping the write when nothing would change. They build DOTween tweens over a
 * callback value, a dissolve shader float, an outline colour and a Spine skeleton colour. They
 * also reach private TextMeshPro fields by reflection and add a Cinemachine pipeline component
 * that replaces those in the same stage.
 */
using System.Collections.Generic;
using System.Reflection;
using System;
using Cinemachine;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using LuaInterface;
using Spine;
using Spine.Unity;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Slider = UnityEngine.UI.Slider;

public static class ToLuaExtensions
{
    /// <summary>
    /// Transform.Find searches relative to trans, and name may be a slash-separated path; a missing
    /// child leaves go null.
    /// </summary>
    public static GameObject FindGameObject(Transform trans, string name)
    {
        GameObject go = null;
        var inner = trans.Find(name);
        if (inner)
        {
            go = inner.gameObject;
        }
        return go;
    }

    public static UILabel FindLabel(Transform trans, string name)
    {
        UILabel label = null;
        var inner = trans.Find(name);
        if (inner)
        {
            label = inner.GetComponent<UILabel>();
        }

        return label;
    }

    public static UnityEngine.UI.Image FindImage(Transform trans, string name)
    {
        UnityEngine.UI.Image img = null;
        var inner = trans.Find(name);
        if (inner)
        {
            img = inner.GetComponent<UnityEngine.UI.Image>();
        }

        return img;
    }

    public static UnityEngine.UI.Slider FindSlider(Transform trans, string name)
    {
        return FindComponent<UnityEngine.UI.Slider>(trans, name);
    }

    public static UnityEngine.UI.Button FindButton(Transform trans, string name)
    {
        return FindComponent<UnityEngine.UI.Button>(trans, name);
    }

    public static TMP_InputField FindInputField(Transform trans, string name)
    {
        return FindComponent<TMP_InputField>(trans, name);
    }

    public static TMP_Text FindTMPText(Transform trans, string name)
    {
        return FindComponent<TMP_Text>(trans, name);
    }

    /// <summary>
    /// Returns null when the child is absent; if the child exists but lacks T, the result is
    /// whatever GetComponent gives.
    /// </summary>
    public static T FindComponent<T>(Transform trans, string name) where T : UnityEngine.Component
    {
        T component = default;
        var inner = trans.Find(name);
        if (inner)
        {
            component = inner.GetComponent<T>();
        }

        return component;
    }

    /// <summary>
    /// Non-generic form for callers that only hold a runtime Type.
    /// </summary>
    public static UnityEngine.Component FindComponent(Transform trans, string name, Type t)
    {
        UnityEngine.Component component = null;
        var inner = trans.Find(name);
        if (inner)
        {
            component = inner.GetComponent(t);
        }

        return component;
    }

    /// <summary>
    /// Forwards atlas.impl to the UguiAtlasAsset overload below.
    /// </summary>
    public static void SetAtlasSprite(this UnityEngine.UI.Image image, UguiAtlas atlas, string sprName,
        bool changeMat = false)
    {
        SetAtlasSprite(image, atlas.impl, sprName, changeMat);
    }

    public static void SetAtlasFirstSprite(UnityEngine.UI.Image image, UguiAtlas atlas, bool changeMat = false)
    {
        SetAtlasFirstSprite(image, atlas.impl, changeMat);
    }

    /// <summary>
    /// The material only counts as changed when changeMat is true. For example, with changeMat
    /// false and the same sprite, nothing is written even if the material differs. With changeMat
    /// true, a new material and the same sprite, the material is set and the sprite is reassigned.
    /// </summary>
    private static void _TrySetImageSprite(UnityEngine.UI.Image image, Sprite sprite, Material mat,
        bool changeMat = false)
    {
        bool matChanged = changeMat && image.material != mat;
        bool sprChanged = image.sprite != sprite;
        if (!matChanged && !sprChanged)
        {
            return;
        }

        if (changeMat)
        {
            image.material = mat;
        }

        image.sprite = sprite;
    }

    public static void SetAtlasSprite(this UnityEngine.UI.Image image, UguiAtlasAsset atlas, string sprName,
        bool changeMat = false)
    {
        Material mat = atlas.material;
        var sprite = atlas.GetSprite(sprName);
        _TrySetImageSprite(image, sprite, mat, changeMat);
    }

    public static void SetAtlasFirstSprite(UnityEngine.UI.Image image, UguiAtlasAsset atlas, bool changeMat = false)
    {
        var sprites = atlas.GetAllSprite();
        // An empty atlas leaves the image untouched.
        if (sprites.Count <= 0)
        {
            return;
        }

        Material mat = atlas.material;
        var sprite = sprites[0];
        _TrySetImageSprite(image, sprite, mat, changeMat);
    }

    public static Tweener DOSomeThing(Transform target, float startValue, float endValue, float duration,
        Action<float> callback)
    {
        // The getter always returns the captured startValue, so the tween runs from startValue to
        // endValue and passes each interpolated value to callback. SetTarget lets the tween be
        // found or killed by target.
        return DOTween.To(() => startValue, progress =>
            {
                try
                {
                    callback(progress);
                }
                catch (Exception e)
                {
                    throw (e);
                }
            }, endValue, duration).SetTarget(target);
    }

    // dotween主要用于消失动画,所以这两个一般用于扩展to,不建议用在序列动画
    public static Tweener DODissolve(Material mat, float from, float to, float duration)
    {
        // The float is written first because the getter reads the material's current value when
        // the tween starts.
        mat.SetFloat(ID_NoiseLimit, from);
        return DOTween.To(() => mat.GetFloat(ID_NoiseLimit), (float v) => { mat.SetFloat(ID_NoiseLimit, v); }, to,
                duration)
            .SetTarget(mat);
    }

    public static Tweener DOColor(WhiteOutline outline, Color to, float duration)
    {
        return DOTween.To(() => outline.color, (Color c) => { outline.color = c; }, to, duration).SetTarget(outline);
    }

    public static Tweener DOColor(Skeleton skeleton, Color to, float duration)
    {
        // Skeleton stores colour as four separate floats, so they are packed into a Color for
        // DOTween and unpacked again in the setter.
        return DOTween.To(() => new Color(skeleton.R, skeleton.G, skeleton.B, skeleton.A),
                (Color c) =>
                {
                    skeleton.R = c.r;
                    skeleton.G = c.g;
                    skeleton.B = c.b;
                    skeleton.A = c.a;
                }
                , to, duration)
            .SetTarget(skeleton);
    }

    public static void SetTMPSettings(TMP_Settings settings)
    {
        // Writes the given asset into the private static s_Instance field, making it the settings
        // instance TextMeshPro reads.
        settings.GetType().GetField("s_Instance", BindingFlags.Static | BindingFlags.NonPublic)
            .SetValue(null, settings);
    }

    public static List<TMP_Style> GetTmpSheetStyles(TMP_StyleSheet styleSheet)
    {
        // Returns the sheet's own private list object, so changes the caller makes to it alter the
        // style sheet.
        var list = (List<TMP_Style>)styleSheet.GetType().GetField("m_StyleList",
                BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(styleSheet);
        Debug.Log(list.GetEnumerator());
        return list;
    }

    public static void SetRenderAtlasSprite(SpriteRenderer renderer, UguiAtlasAsset atlas, string sprName)
    {
        Material mat = atlas.material;
        var sprite = atlas.GetSprite(sprName);
        // The sprite is only assigned when it differs from the current one.
        if (renderer.sprite == sprite)
        {
            return;
        }

        renderer.sprite = sprite;
    }

    /// <summary>
    /// Shader property ID for _NoiseLimit, cached once and used by DODissolve on every tween
    /// update.
    /// </summary>
    static int ID_NoiseLimit = Shader.PropertyToID("_NoiseLimit");

    public static CinemachineComponentBase AddCinemachineComponent(CinemachineVirtualCamera virtualCam, Type t)
    {
        // Types outside CinemachineComponentBase are rejected before anything is added.
        if (!t.IsSubclassOf(typeof(CinemachineComponentBase)))
            return null;
        Transform parent = virtualCam.GetComponentOwner();
        if (parent == null)
            return null;
        // Existing components are captured before the new one is added, so the stage loop below
        // cannot remove the new component.
        CinemachineComponentBase[] components = parent.GetComponents<CinemachineComponentBase>();
        CinemachineComponentBase Component = parent.gameObject.AddComponent(t) as CinemachineComponentBase;
        if (Component != null && components != null)
        {
            CinemachineCore.Stage stage = Component.Stage;
            // Each earlier component whose Stage matches the new one is disabled and then
            // destroyed. Adding a component in a stage therefore replaces the earlier ones in that
            // stage.
            for (int index = components.Length - 1; index >= 0; --index)
            {
                if (components[index].Stage == stage)
                {
                    components[index].enabled = false;
                    RuntimeUtility.DestroyObject(components[index]);
                }
            }
        }

        // Invalidating the pipeline makes the virtual camera rebuild its component list so the
        // change is picked up; the new component, or null if the cast failed, is returned.
        virtualCam.InvalidateComponentPipeline();
        return Component;
    }
}
