/*
 * Keeps an ordered list of atlas assets and finds sprites by name in them. CreateFromResItem fills
 * a new collection from a resource item's atlas dependencies. Atlases can also be added directly
 * or merged in from another collection. Lookups scan in the order atlases were added and stop at
 * the first match, so an earlier atlas wins when two hold the same sprite name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Res;

public class UguiAtlasCollection
{
    protected List<UguiAtlasAsset>      _atlasList = new List<UguiAtlasAsset>();

    public static UguiAtlasCollection CreateFromResItem(ResItem uiResItem)
    {
        UguiAtlasCollection atlas = new UguiAtlasCollection();
        atlas.AddAtlasByDepList(uiResItem);
        return atlas;
    }

    protected void AddAtlasByDepList(ResItem uiResItem)
    {
        List<ResItem> atlasList = uiResItem.depList;
        for (int i = 0; i < atlasList.Count; i ++)
        {
            ResItem info = atlasList[i];
            // Dependencies that are not atlases are ignored. An atlas whose prefab is missing is
            // logged with the frame count, res and path, then skipped.
            if (info.isAtlas)
            {
                GameObject atlasPrefab = info.GetAsset<GameObject>();
                if (atlasPrefab)
                {
                    UguiAtlas atlas = atlasPrefab.GetComponent<UguiAtlas>();
                    AddAtlas(atlas);
                }
                else
                {
                    Logger.Error<int, object, string>("AddAtlasByDepList error, atlas is nil, frame={0}, res={1}, path={2}",
                                      Time.frameCount, info.res, info.path);
                }
            }
        }
    }

    public void AddAtlas(UguiAtlas atlas)
    {
        // Unlike MergeAtlasCollection, this does not check for duplicates.
        _atlasList.Add(atlas.impl);
    }

    public void AddAtlasAsset(UguiAtlasAsset atlas)
    {
        _atlasList.Add(atlas);
    }

    public void MergeAtlasCollection(UguiAtlasCollection other)
    {
        List<UguiAtlasAsset> arr = other.GetAllAtlas();
        for (int i = 0, sz = arr.Count; i < sz; i ++)
        {
            UguiAtlasAsset a = arr[i];
            // Names are compared ignoring case, and an atlas whose name is already present is not
            // added again.
            if (GetAtlas(a.atlasName) == null)
                AddAtlasAsset(a);
        }
    }

    public UguiAtlasAsset SetImageSprite(Image image, string sprName, bool changeMat = false)
    {
        Material mat = null;
        Sprite spr = null;
        UguiAtlasAsset a = GetSprite(sprName, out mat, out spr);
        if (changeMat)
        {
            image.material = mat;
        }
        // If no atlas has the sprite, the image's sprite is set to null (and its material too when
        // changeMat is set), and null is returned.
        image.sprite = spr;
        return a;
    }

    public UguiAtlasAsset GetSprite(string sprName, out Material mat, out Sprite sprite)
    {
        mat = null;
        sprite = null;
        UguiAtlasAsset r = null;

        int sz = _atlasList.Count;
        int i;
        for (i = 0; i < sz; i++)
        {
            UguiAtlasAsset a = _atlasList[i];
            Sprite spr = a.GetSprite(sprName);
            if (spr)
            {
                mat = a.material;
                sprite = spr;
                r = a;
                break;
            }
        }
        return r;
    }

    public UguiAtlasAsset GetAtlas(string atlasName)
    {
        int sz = _atlasList.Count;
        for (int i = 0; i < sz; i++)
        {
            UguiAtlasAsset a = _atlasList[i];
            if (string.Compare(a.atlasName, atlasName, true) == 0)
            {
                return a;
            }
        }
        return null;
    }

    public List<UguiAtlasAsset> GetAllAtlas()
    {
        // Returns the live list itself, so changes to it change this collection.
        return _atlasList;
    }
}
