/*
 * Component that lets a scene object reference one theme asset.
 */
using UnityEngine;
using UnityEngine.UI;

public class UguiThemeBehaviour : MonoBehaviour
{
    public UguiThemeAsset asset;

}
