/*
 * Before pooling, removes all click listeners from any Button on the object and disables that
 * Button.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoolableLabel : PoolableObject
{
    public override void BeforeEnterPool()
    {
        Button btn = GetComponent<Button>();
        if (btn)
        {
            btn.onClick.RemoveAllListeners();
            btn.enabled = false;
        }
    }
}
