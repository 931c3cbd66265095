/*
 * Before pooling, lets an owning RichText handle the image's release, then removes the Button's
 * click listeners and disables that Button. The as-cast gives null for any other owner.
 */
using UnityEngine;
using UnityEngine.UI;

public class PoolableAtlasImage : PoolableObject
{
    public override void BeforeEnterPool()
    {
        RichText richText = _owner as RichText;
        if (richText)
        {
            richText.HandleReleaseAtlasImage(gameObject);
        }

        Button btn = GetComponent<Button>();
        if (btn)
        {
            btn.onClick.RemoveAllListeners();
            btn.enabled = false;
        }
    }
}
