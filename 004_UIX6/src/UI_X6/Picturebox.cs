/*
 * Image widget that runs only when no sprite is set and the inherited table is null. It reads an
 * atlas/sprite pair from StyleName and loads that sprite from the ui/atlas/<atlas>_atlas resource.
 * Awake and OnEnable share a flag so Init runs once, and each override calls the Widget base
 * first. If table is set before the load finishes, the callback releases the resource instead of
 * applying it, and OnDestroy releases any handle still held.
 */
using System;
using Res;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LuaInterface;

namespace UI_X6
{
	[RequireComponent(typeof(Image))]
	public class Picturebox : Widget
	{
        string _spriteName = "";
        string _atlasName = "";
        bool _awake = false;
        public int imgType;
        public bool UseContentSize;
        ResHandle _handle = null;
        Image _image = null;

        protected override void Awake() {
            base.Awake();
            _awake = true;          
            _image = this.gameObject.GetComponent<Image>();
            Init();
        }

        protected override void OnEnable() {
            base.OnEnable();
            if (!_awake)
            {
                _awake = true;
                Init();
            }
        }

        void Init()
        {
            if (_image.sprite != null)
            {
                return;
            }

            if (table != null)
            {
                //lua加载了sprite
                return;
            }

            if (!IsUIAtlasImage())
            {
                return;
            }

            InitWithUIAtlasPath();

            TryLoadImage();
        }

        void TryLoadImage()
        {
            string path = "ui/atlas/" + _atlasName + "_atlas";
            _handle = ResManager.instance.Load(path, ResType.UI_ATLAS, ResFormat.DEPENT_ASSET_ARRAY,
                                        LoadResSucceed);
        }

        void LoadResSucceed(ResItem item)
        {
            // table may have been set while the load ran, so it is checked again here.
            if (table != null)
            {
                ReleaseRes();
                return; //lua加载了sprite
            }

            // Unlike ImageRecordCtrl, the Image is not hidden before loading; it is only
            // re-enabled here.
            _image.enabled = true;

            GameObject go = item.GetAsset<GameObject>();
            UguiAtlas atlas = go.GetComponent<UguiAtlas>();

            _image.SetAtlasSprite(atlas, _spriteName);
        }

        /// <summary>
        /// Only names like "common/btn_ok" pass; empty names, names without a slash, and names
        /// starting with ui/ or icon/ are left to other loaders.
        /// </summary>
        bool IsUIAtlasImage()
        {
            if (string.IsNullOrEmpty(StyleName))
            {
                return false;
            }

            if (StyleName.StartsWith("ui/"))
            {
                return false;
            }

            if (StyleName.StartsWith("icon/"))
            {
                return false;
            }

            if (StyleName.IndexOf('/') < 0)
            {
                return false;
            }

            return true;
        }

        void InitWithUIAtlasPath()
        {
            // "common/btn_ok" gives atlas "common" and sprite "btn_ok". A name with no slash
            // never reaches here. Extra parts are logged and ignored.
            string[] names = StyleName.Split("/");
            _atlasName = names[0];
            _spriteName = names[1];

            if (names.Length > 2)
            {
                Logger.Error("Picturebox.InitWithUIAtlasPath error, go = {0}", base.gameObject.name);
            }
        }

        protected override void OnDestroy() {
            base.OnDestroy();
            ReleaseRes();
        }

        void ReleaseRes()
        {
            // Clearing the handle makes repeated calls, such as from the callback and then
            // OnDestroy, do nothing.
            if (_handle != null)
            {
                ResManager.instance.ReleaseRes(_handle);
                _handle = null;
            }
        }

    }
}
