/*
 * Loads a sprite from a named UI atlas into the sibling Image when the Image has no sprite yet and
 * both atlasName and spriteName are set. Init runs once, from Awake or else from OnEnable, and the
 * load handle is kept so that OnDestroy can release it.
 */
using Res;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using LuaInterface;

namespace UI_X6
{
    [RequireComponent(typeof(Image))]
    public class ImageRecordCtrl : MonoBehaviour
    {
        ResHandle _handle = null;
        Image _image = null;
        public string spriteName = "";
        public string atlasName = "";
        bool _awake = false;

        void Awake()
        {
            _awake = true;
            _image = this.gameObject.GetComponent<Image>();  
            Init();
        }

        void OnEnable()
        {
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

            if (string.IsNullOrEmpty(atlasName) || string.IsNullOrEmpty(spriteName))
            {
                return;
            }

            TryLoadImage();

        }

        void TryLoadImage()
        {
            // The Image stays hidden until the atlas arrives; the path becomes
            // ui/atlas/<atlasName>_atlas.
            _image.enabled = false;
            string path = "ui/atlas/" + atlasName + "_atlas";
            _handle = ResManager.instance.Load(path, ResType.UI_ATLAS, ResFormat.DEPENT_ASSET_ARRAY,
                                        LoadResSucceed);
        }

        void LoadResSucceed(ResItem item)
        {
            _image.enabled = true;

            // If a sprite was set while the load ran, that sprite is kept and the atlas handle is
            // released.
            if (_image.sprite != null)
            {
                ReleaseRes();   //已经load过Image, 需要释放已经加载的资源
                return;
            }

            GameObject go = item.GetAsset<GameObject>();
            UguiAtlas atlas = go.GetComponent<UguiAtlas>();

            _image.SetAtlasSprite(atlas, spriteName);
            
        }

        void OnDestroy()
        {
            ReleaseRes();
        }

        void ReleaseRes()
        {
            if (_handle != null)
            {
                ResManager.instance.ReleaseRes(_handle);
                // Clearing the handle makes a second release call do nothing.
                _handle = null;
            }
        }

    }
}
