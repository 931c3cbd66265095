/*
 * Before pooling, clears the object's AtlasAnimation, removes its Button click listeners and
 * disables that Button.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoolableAnimation : PoolableObject
{
    public override void BeforeEnterPool()
    {
        AtlasAnimation.Get(gameObject).Clear();
        Button btn = GetComponent<Button>();
        if (btn)
        {
            btn.onClick.RemoveAllListeners();
            btn.enabled = false;
        }
    }
}
